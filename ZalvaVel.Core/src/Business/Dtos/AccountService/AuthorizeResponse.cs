/*
 * Reads the session identifier sent under the JSON key session_id.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class AuthorizeResponse
    {
        [JsonProperty("session_id")]
        public string SessionId { get; set; }
    }
}
