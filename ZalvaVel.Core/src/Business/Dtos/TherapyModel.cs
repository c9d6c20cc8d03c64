/*
 * Describes one therapy in a refund claim, with name, quantity, value and code all sent as
 * strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class TherapyModel
    {
        [JsonProperty("nombreTerapia")]
        public string Name { get; set; }

        [JsonProperty("cantidad")]
        public string Quantity { get; set; }

        [JsonProperty("valor")]
        public string Value { get; set; }

        /// <summary>
        /// Number holds the therapy code read from cdTerapia, not a count.
        /// </summary>
        [JsonProperty("cdTerapia")]
        public string Number { get; set; }
    }
}
