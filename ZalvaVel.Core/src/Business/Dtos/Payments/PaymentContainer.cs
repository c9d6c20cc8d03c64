/*
 * Wraps a PaymentResponse under the paymentInfo JSON key.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentContainer
    {
        [JsonProperty("paymentInfo")]
        public PaymentResponse PaymentInfo { get; set; }
    }
}
