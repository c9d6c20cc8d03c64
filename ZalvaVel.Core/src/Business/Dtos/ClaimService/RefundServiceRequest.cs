/*
 * Refund service query keyed by contract id and plan name, both strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ClaimService
{
    public class RefundServiceRequest
    {
        [JsonProperty("idContrato")]
        public string ContractId { get; set; }

        [JsonProperty("nombrePlan")]
        public string PlanName { get; set; }
    }
}
