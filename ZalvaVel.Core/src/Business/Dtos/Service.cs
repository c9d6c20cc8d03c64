/*
 * A service offered at a Headquarter, pairing its codigo as Id with its descripcion as Name.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Service
    {
        [JsonProperty("codigo")]
        public string Id { get; set; }

        [JsonProperty("descripcion")]
        public string Name { get; set; }
    }
}
