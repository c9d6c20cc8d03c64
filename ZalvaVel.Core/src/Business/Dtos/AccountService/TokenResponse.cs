/*
 * Maps an access token, its integer lifetime and a refresh token from snake_case JSON keys.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class TokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
