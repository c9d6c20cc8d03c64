/*
 * Holds a nested PagerNotificationData under custom, so the two types can nest each other to any
 * depth.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Commons
{
    public class PagerNotificationDataContainer
    {
        [JsonProperty("custom")]
        public PagerNotificationData Custom { get; set; }
    }
}
