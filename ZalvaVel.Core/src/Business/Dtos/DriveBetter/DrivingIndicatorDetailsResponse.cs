/*
 * Holds a message and a list of driving indicators. Each indicator has a title, message, string
 * value, code and color read from Spanish keys; TextColor has no attribute.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.DriveBetter
{
    public class DrivingIndicatorDetailsResponse
    {
        [JsonProperty("mensaje")]
        public string Message { get; set; }

        [JsonProperty("indicadores")]
        public List<IndicatorDetails> IndicatorDriving { get; set; }
    }

    public class IndicatorDetails
    {
        [JsonProperty("titulo")]
        public string Title { get; set; }

        /// <summary>
        /// Named IndicatorMessage in C#, but read from the same mensaje key as the outer Message.
        /// </summary>
        [JsonProperty("mensaje")]
        public string IndicatorMessage { get; set; }

        [JsonProperty("valor")]
        public string Value { get; set; }

        [JsonProperty("codigo")]
        public string Code { get; set; }

        [JsonProperty("color")]
        public string Color { get; set; }

        public string TextColor { get; set; }
    }
}
