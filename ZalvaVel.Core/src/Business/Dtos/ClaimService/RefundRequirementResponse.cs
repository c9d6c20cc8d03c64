/*
 * One refund requirement as a code and a display name, read from cdRequisito and dsRequisito.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ClaimService
{
    public class RefundRequirementResponse
    {
        [JsonProperty("cdRequisito")]
        public string RequirementCode { get; set; }

        [JsonProperty("dsRequisito")]
        public string RequirementName { get; set; }
    }
}
