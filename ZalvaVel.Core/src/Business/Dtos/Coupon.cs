/*
 * Holds a coupon's two title lines and its validity date. The date stays an unparsed string in
 * whatever format the JSON sends.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Coupon
    {
        [JsonProperty("title1")]
        public string title1 { get; set; }

        [JsonProperty("title2")]
        public string title2 { get; set; }

        [JsonProperty("validityDate")]
        public string validityDate { get; set; }
    }
}
