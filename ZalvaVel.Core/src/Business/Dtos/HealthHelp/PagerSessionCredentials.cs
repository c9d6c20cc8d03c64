/*
 * Credentials bundle for the pager service: a session token plus separate API keys for Android and
 * iOS.
 */
namespace ZalvaVel.Core.Business.Dtos.HealthHelp
{
using Newtonsoft.Json;

    public class PagerSessionCredentials
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("apiKeyAndroid")]
        public string ApiKeyAndroid { get; set; }

        [JsonProperty("apiKeyIos")]
        public string ApiKeyIos { get; set; }
    }
}
