/*
 * Describes discount figures read from JSON: a total discount, a trimester summary with a title
 * and description, and a list of per-trimester items. Values are kept as strings, so any number
 * formatting arrives as sent and callers must parse it themselves.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.DriveBetter
{
    public class DiscountRateResponse
    {
        [JsonProperty("descuentoTotal")]
        public DiscountRate TotalDiscount { get; set; }

        [JsonProperty("descuentoTrimestral")]
        public TrimesterDiscount TrimesterDiscount { get; set; }

        [JsonProperty("trimestres")]
        public List<TrimesterItem> TrimesterItems { get; set; }
    }

    public class DiscountRate
    {
        [JsonProperty("valor")]
        public string Value { get; set; }

        [JsonProperty("titulo")]
        public string Title { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }

        [JsonProperty("color")]
        public string Color { get; set; }
    }

    public class TrimesterDiscount
    {
        [JsonProperty("titulo")]
        public string Title { get; set; }

        [JsonProperty("descripcion")]
        public string Description { get; set; }
    }

    public class TrimesterItem
    {
        [JsonProperty("titulo")]
        public string Title { get; set; }

        [JsonProperty("valor")]
        public string Value { get; set; }

        [JsonProperty("color")]
        public string Color { get; set; }

        /// <summary>
        /// This is the only property here without an attribute, so it is matched by the name
        /// TextColor.
        /// </summary>
        public string TextColor { get; set; }
    }
}
