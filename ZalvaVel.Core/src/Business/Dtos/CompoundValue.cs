/*
 * Pairs a code and a name, read from the JSON keys codigo and nombre, as Id and Name.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class CompoundValue
    {
        [JsonProperty("codigo")]
        public string Id { get; set; }

        [JsonProperty("nombre")]
        public string Name { get; set; }
    }
}
