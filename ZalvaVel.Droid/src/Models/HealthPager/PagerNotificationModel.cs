/*
 * Holds one pager notification's target and type, read from the JSON keys "target" and "type".
 */
using System;
using Newtonsoft.Json;

namespace ZalvaVel.Droid.Models.HealthPager
{
    public class PagerNotificationModel
    {
        [JsonProperty("target")]
        public string Target { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
