/*
 * Sends a document type and a document number under the JSON keys type and document.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RedeemBenefitRequest
    {
        [JsonProperty("type")]
        public string DocumentType { get; set; }

        [JsonProperty("document")]
        public string DocumentNumber { get; set; }
    }
}
