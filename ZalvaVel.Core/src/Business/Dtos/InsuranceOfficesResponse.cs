/*
 * Carries the Office list that the JSON returns under offices.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class InsuranceOfficesResponse
    {
        [JsonProperty("offices")]
        public List<Office> Offices { get; set; }
    }
}
