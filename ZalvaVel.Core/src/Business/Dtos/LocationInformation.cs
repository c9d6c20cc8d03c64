/*
 * Where an assistance is served and its destination: for each, a municipality code, an address
 * with detail and X, Y and Z coordinates, plus a country code for the service point.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationInformation
    {
        [JsonProperty("codigoPais")]
        public string CountryCode { get; set; }

        [JsonProperty("codigoMunicipioServicio")]
        public string StateCode { get; set; }

        [JsonProperty("direccionServicio")]
        public string ServiceAddress { get; set; }

        [JsonProperty("detalleDireccionServicio")]
        public string ServiceAddressDetail { get; set; }

        /// <summary>
        /// Coordinates are strings here, unlike the doubles of NewExpedient's service point, so
        /// whoever fills them decides the number format written into the JSON.
        /// </summary>
        [JsonProperty("coordenadaXDireccionServicio")]
        public string ServiceAddressXCoordinate { get; set; }

        [JsonProperty("coordenadaYDireccionServicio")]
        public string ServiceAddressYCoordinate { get; set; }

        [JsonProperty("coordenadaZDireccionServicio")]
        public string ServiceAddressZCoordinate { get; set; }

        [JsonProperty("coordenadaXDireccionDestino")]
        public string DestinationAddressXCoordinate { get; set; }

        [JsonProperty("coordenadaYDireccionDestino")]
        public string DestinationAddressYCoordinate { get; set; }

        [JsonProperty("coordenadaZDireccionDestino")]
        public string DestinationAddressZCoordinate { get; set; }

        /// <summary>
        /// Destination fields left unset are written as null under Json.NET's default null handling
        /// rather than left out.
        /// </summary>
        [JsonProperty("codigoMunicipioDestino")]
        public string DestinationStateCode { get; set; }

        [JsonProperty("direccionDestino")]
        public string DestinationAddress { get; set; }

        [JsonProperty("detalleDireccionDestino")]
        public string DestinationAddressDetail { get; set; }
    }
}
