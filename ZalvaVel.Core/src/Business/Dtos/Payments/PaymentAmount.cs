/*
 * Pairs a currency string with a total read as a double.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentAmount
    {
        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("total")]
        public double Total { get; set; }
    }
}
