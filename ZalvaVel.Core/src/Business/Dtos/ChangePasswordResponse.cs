using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class ChangePasswordResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("cambiada")]
        public bool IsChanged { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }
    }
}
