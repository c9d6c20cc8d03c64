/*
 * Shapes the JSON for a tag event: a device id under id, an integer event id under event, and a
 * data object holding a campaign.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class TagManagerRequest
    {
        [JsonProperty("id")]
        public string DeviceID { get; set; }

        [JsonProperty("event")]
        public int EventID { get; set; }

        [JsonProperty("data")]
        public Data Data { get; set; }
    }

    public class Data
    {
        [JsonProperty("campaign")]
        public Campaign Campaign { get; set; }
    }

    public class Campaign
    {
        /// <summary>
        /// The campaign's URL is sent under the key id, not url.
        /// </summary>
        [JsonProperty("id")]
        public string URL { get; set; }
    }

}
