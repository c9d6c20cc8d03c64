/*
 * Holds an address record read from JSON, with locality, city, department, coordinates, and policy
 * and certificate numbers. It can also render a one-line address.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationAddress
    {
        [JsonProperty("direccion")]
        public string Address { get; set; }

        /// <summary>
        /// Indication has no JsonProperty, so it matches a JSON key by its own name.
        /// </summary>
        public string Indication { get; set; }

        [JsonProperty("localidad")]
        public string Locality { get; set; }

        [JsonProperty("ciudad")]
        public string City { get; set; }

        [JsonProperty("departamento")]
        public string Departament { get; set; }

        [JsonProperty("latitud")]
        public string Latitude { get; set; }

        [JsonProperty("longitud")]
        public string Longitude { get; set; }

        [JsonProperty("numeroPoliza")]
        public string PolicyNumber { get; set; }

        [JsonProperty("numeroCertificado")]
        public string CertificateNumber { get; set; }

        /// <summary>
        /// Joins Address, City and Departament with bare commas, and null parts become empty. For
        /// example, Address "Main St 1", City "Town" and no department give "Main St 1,Town,".
        /// Indication and Locality are left out.
        /// </summary>
        public string GetFullAddress()
        {
            return string.Format("{0},{1},{2}", Address, City, Departament);
        }
    }
}
