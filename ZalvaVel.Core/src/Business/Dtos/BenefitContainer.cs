/*
 * Wraps a list of Enterprise entries and a count, both read from one JSON object. Nothing ties
 * count to the size of the list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class BenefitContainer
    {
        [JsonProperty("enterprises")]
        public List<Enterprise> enterprises { get; set; }

        [JsonProperty("count")]
        public int count { get; set; }
    }
}
