/*
 * Push payload that names a target view in Controller and wraps its parameters in a container that
 * nests another payload.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Commons
{
    public class PagerNotificationData
    {
        [JsonProperty("view")]
        public string Controller { get; set; }

        [JsonProperty("parameters")]
        public PagerNotificationDataContainer Parameter { get; set; }
    }
}
