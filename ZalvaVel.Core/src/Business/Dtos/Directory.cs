/*
 * Describes one directory entry read from JSON: name, address, dialing indicative and phone,
 * department, city, coordinates, schedule and service.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Directory
    {
        [JsonProperty("nombre")]
        public string Name { get; set; }

        [JsonProperty("direccion")]
        public string Address { get; set; }

        [JsonProperty("indicativo")]
        public string Indicative { get; set; }

        [JsonProperty("telefono")]
        public string PhoneNumber { get; set; }

        [JsonProperty("departamento")]
        public string Departament { get; set; }

        [JsonProperty("ciudad")]
        public string City { get; set; }

        /// <summary>
        /// Both coordinates arrive as strings, so any map or distance code must parse them. Office,
        /// by contrast, holds them as doubles.
        /// </summary>
        [JsonProperty("longitud")]
        public string Longitude { get; set; }

        [JsonProperty("latitud")]
        public string Latitude { get; set; }

        [JsonProperty("horario")]
        public string Schedule { get; set; }

        [JsonProperty("servicio")]
        public string Service { get; set; }
    }
}
