/*
 * Carries the services list as CompoundValue pairs of code and name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class InsuranceServicesResponse
    {
        [JsonProperty("services")]
        public List<CompoundValue> Services { get; set; }
    }
}
