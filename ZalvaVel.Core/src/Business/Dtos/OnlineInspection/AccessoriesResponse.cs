/*
 * Lists special accessories read from JSON, each with an id, name, maximum value and image field.
 * The maximum value is a decimal, so it parses without binary floating-point rounding.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class AccessoriesResponse
    {
        [JsonProperty("accesoriosEsp")]
        public IEnumerable<SpecialAccessoryDto> SpecialAccessories { get; set; }
    }

    public class SpecialAccessoryDto
    {
        [JsonProperty("cdPieza")]
        public string Id { get; set; }

        [JsonProperty("dsPieza")]
        public string Name { get; set; }

        [JsonProperty("valorMaxPieza")]
        public decimal MaximumValue { get; set; }

        [JsonProperty("dsImagePieza")]
        public string Image { get; set; }
    }
}
