/*
 * Wraps the NotificationData found under the JSON key custom.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class NotificationDataContainer
    {
        [JsonProperty("custom")]
        public NotificationData Custom { get; set; }
    }
}
