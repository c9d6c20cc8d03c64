/*
 * Holds a notification's view name, stored as Controller, and its NotificationParameter read from
 * parameters.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class NotificationData
    {
        [JsonProperty("view")]
        public string Controller { get; set; }

        [JsonProperty("parameters")]
        public NotificationParameter Parameter { get; set; }
    }
}
