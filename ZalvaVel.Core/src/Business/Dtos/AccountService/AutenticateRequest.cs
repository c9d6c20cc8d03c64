/*
 * Carries login input. The first four properties are serialized under the listed JSON keys, while
 * the document type and number are marked JsonIgnore and stay out of the JSON both ways.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class AutenticateRequest
    {
        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("tag")]
        public string Tag { get; set; }

        [JsonProperty("session_id")]
        public string SessionId { get; set; }

        [JsonIgnore]
        public string DocumentType { get; set; }

        [JsonIgnore]
        public string DocumentNumber { get; set; }
    }
}
