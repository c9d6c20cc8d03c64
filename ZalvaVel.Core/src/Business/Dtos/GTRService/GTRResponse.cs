/*
 * Maps a JSON reply's access flag, success flag and message from Spanish field names through
 * JsonProperty.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.GTRService
{
    public class GTRResponse
    {
        [JsonProperty("existe")]
        public bool HasAccess { get; set; }

        [JsonProperty("exito")]
        public bool Success { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }
    }
}
