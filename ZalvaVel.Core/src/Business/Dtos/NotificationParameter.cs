/*
 * Holds the parameters attached to a notification: an id, a type, a URL, a message and a risk.
 * Each is a string read from its JSON key.
 */
using Newtonsoft.Json;
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class NotificationParameter
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("urlQualtrics")]
        public string URL { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("risk")]
        public string Risk { get; set; }
    }
}
