/*
 * Receives the result of resolving an address: translated address and district, address codes,
 * coordinates and validation fields, all as strings. Department and City carry JsonIgnore, so
 * Newtonsoft neither reads nor writes them, and they only ever hold values assigned in code.
 */
using Newtonsoft.Json;


namespace ZalvaVel.Core.Business.Dtos
{    
    public class GeolocationResponse
    {   

        [JsonProperty("nivsocio")]
        public string NivSocio { get; set; }

        [JsonProperty("dirAlterna")]
        public string OptionalAddress { get; set; }

        [JsonProperty("coddireccion")]
        public string AddressCode { get; set; }

        [JsonProperty("fuente")]
        public string Font { get; set; }

        [JsonProperty("validacionPlaca")]
        public string PlateValidation { get; set; }

        /// <summary>
        /// Longitude and latitude arrive as text, so turning them into numbers, including the
        /// culture used to parse them, is left to the caller.
        /// </summary>
        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        [JsonProperty("barrioTraducido")]
        public string TranslatedDistrict { get; set; }

        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("dirtrad")]
        public string TranslatedAddress { get; set; }

        [JsonProperty("coddirplaca")]
        public string PlateAddressCode { get; set; }

        [JsonProperty("localidad")]
        public string Location { get; set; }

        [JsonProperty("validacion")]
        public string Validation { get; set; }

        [JsonProperty("estado")]
        public string State { get; set; }

        [JsonProperty("barrio")]
        public string District { get; set; }

        /// <summary>
        /// esambigua is a string, not a bool, so test its text rather than expect a parsed flag.
        /// </summary>
        [JsonProperty("esambigua")]
        public string IsAmbiguous { get; set; }

        [JsonIgnore]
        public string Department { get; set; }

        [JsonIgnore]
        public string City { get; set; }


    }
}
