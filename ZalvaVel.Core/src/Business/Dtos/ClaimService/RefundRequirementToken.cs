/*
 * Groups a base URL, a token and a dni for refund requirement calls.
 */
namespace ZalvaVel.Core.Business.Dtos.ClaimService
{
    using Newtonsoft.Json;

    public class RefundRequirementToken
    {
        [JsonProperty("urlBase")]
        public string UrlBase { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("dni")]
        public string Dni { get; set; }
    }
}
