/*
 * Pairs a therapy code with its name, both read as strings from JSON.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RefundSubService
    {
        [JsonProperty("cdTerapia")]
        public string Therapy { get; set; }

        [JsonProperty("nombreTerapia")]
        public string TherapyName { get; set; }
    }
}
