/*
 * Returns a created payment: a long request id, the process URL, a transaction id read from
 * cdAviso, an integer internal reference and a nested status.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentResponse
    {
        [JsonProperty("requestId")]
        public long Id { get; set; }

        [JsonProperty("processUrl")]
        public string ProcessUrl { get; set; }

        [JsonProperty("cdAviso")]
        public string IdTransaction { get; set; }

        [JsonProperty("internalReference")]
        public int Reference { get; set; }

        [JsonProperty("status")]
        public PaymentStatusResponse Status { get; set; }
    }
}
