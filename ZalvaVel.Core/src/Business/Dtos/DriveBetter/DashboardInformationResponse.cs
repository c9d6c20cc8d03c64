/*
 * Describes a driving dashboard read from JSON: one main score, a list of behaviour indicators and
 * a list of awards. Each nested type maps Spanish keys to English properties. The color properties
 * on MainScore and IndicatorItem have no JsonProperty attribute, so they travel under their C#
 * names. HistoricalScores and ConfigParams sit beside these types, but the dashboard response
 * itself does not reference them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.DriveBetter
{
    public class DashboardInformationResponse
    {
        [JsonProperty("puntajePrincipal")]
        public MainScore MainScore { get; set; }

        [JsonProperty("comportamientos")]
        public List<IndicatorItem> IndicatorItems { get; set; }

        [JsonProperty("premios")]
        public List<AwardItem> AwardItems { get; set; }
    }

    public class MainScore
    {
        [JsonProperty("valor")]
        public double Value { get; set; }

        [JsonProperty("titulo")]
        public string Title { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }

        /// <summary>
        /// This property has no attribute, so its JSON name is Color itself rather than a Spanish
        /// key.
        /// </summary>
        public string Color { get; set; }

        public string TextColor { get; set; }
    }

    public class IndicatorItem
    {
        [JsonProperty("codigo")]
        public string Id { get; set; }

        [JsonProperty("valor")]
        public double Value { get; set; }

        [JsonProperty("titulo")]
        public string Title { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }

        public string ProgressBarColor { get; set; }

        public string TextColor { get; set; }
    }

    public class AwardItem
    {
        [JsonProperty("codigo")]
        public string Id { get; set; }

        [JsonProperty("habilitado")]
        public bool Enable { get; set; }

        [JsonProperty("titulo")]
        public string Title { get; set; }

        [JsonProperty("descripcion")]
        public string Description { get; set; }

        [JsonProperty("fechaCaducidad")]
        public string ExpirationDate { get; set; }
    }

    public class HistoricalScores
    {
        /// <summary>
        /// The key is spelled mounth and must match the incoming JSON exactly; Value has no
        /// attribute and binds by its own name.
        /// </summary>
        [JsonProperty("mounth")]
        public string Month { get; set; }
        public string Value { get; set; }
    }

    public class ConfigParams
    {
        public int MaxValue { get; set; }

        public int MinValue { get; set; }
    }
}
