/*
 * A refund requirement linked to a file id. Unlike RefundRequirementResponse, it uses the
 * codigoRequisito and nombreRequisito keys.
 */
namespace ZalvaVel.Core.Business.Dtos.ClaimService
{
    using Newtonsoft.Json;

    public class RequirementModel
    {
        [JsonProperty("codigoRequisito")]
        public string RequirementCode { get; set; }

        [JsonProperty("nombreRequisito")]
        public string RequirementName { get; set; }

        [JsonProperty("idArchivo")]
        public string FileId { get; set; }
    }
}
