/*
 * Wraps a geolocation reply: data holds the GeolocationResponse payload, while success and message
 * report the outcome.
 */
using Newtonsoft.Json;


namespace ZalvaVel.Core.Business.Dtos
{
    public class GeolocationContainer
    {
        [JsonProperty("message")]
        public string message { get; set; }

        [JsonProperty("data")]
        public GeolocationResponse data { get; set; }

        [JsonProperty("success")]
        public bool success { get; set; }
    }
}
