/*
 * Status snapshot of an assistance service, combining a position reading (latitude, longitude,
 * altitude, heading, speed), timestamps kept as raw strings and a numeric state with a message.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceServiceStatusResponse
    {
        [JsonProperty("tipo")]
        public string ObjectType { get; set; }

        [JsonProperty("ultimaActualizacion")]
        public string LastUpdate { get; set; }

        [JsonProperty("modificacion")]
        public string TimeModified { get; set; }

        /// <summary>
        /// Coordinates are doubles, so a reply without them deserializes as 0, which cannot be told
        /// apart from a real zero reading.
        /// </summary>
        [JsonProperty("latitud")]
        public double Latitude { get; set; }

        [JsonProperty("longitud")]
        public double Longitude { get; set; }

        [JsonProperty("altitud")]
        public double Altitude { get; set; }

        [JsonProperty("boveda")]
        public double Heading { get; set; }

        [JsonProperty("velocidad")]
        public double Speed { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("horaUbicacion")]
        public string TimeLocationTaken { get; set; }

        /// <summary>
        /// State is an int; a missing estado key leaves 0.
        /// </summary>
        [JsonProperty("estado")]
        public int State { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }
    }
}
