/*
 * Returns validated special accessories, each an id with a decimal unit value, plus a decimal
 * total for regular accessories under the valoresAsegAcce key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class SpecialAccessoriesValidationResponse
    {
        [JsonProperty("accesoriosEsp")]
        public IEnumerable<OtherSpecialAccessoryDto> SpecialAccessories { get; set; }

        [JsonProperty("valoresAsegAcce")]
        public decimal RegularAccessoriesValue { get; set; }
    }

    public class OtherSpecialAccessoryDto
    {
        [JsonProperty("cdPieza")]
        public string Id { get; set; }

        [JsonProperty("ptValorUnidad")]
        public decimal Value { get; set; }
    }
}
