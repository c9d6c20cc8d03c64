/*
 * Describes one headquarter with a name, an address, an availability value and its service
 * Timeout.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class TimeoutHeadquarter
    {
        [JsonProperty("nombre")]
        public string Name { get; set; }

        [JsonProperty("direccion")]
        public string Address { get; set; }

        /// <summary>
        /// IsAvailable is a string, not a bool, so callers must compare its text.
        /// </summary>
        [JsonProperty("disponible")]
        public string IsAvailable { get; set; }

        [JsonProperty("tiempoServicio")]
        public Timeout Timeout { get; set; }
    }
}
