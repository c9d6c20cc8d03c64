/*
 * Describes one paid document with its year, base date, society, reference and a nested
 * PaymentAmount. The date is read from the baseDate key into Date.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentDetail
    {
        [JsonProperty("document")]
        public string Document { get; set; }

        [JsonProperty("year")]
        public string Year { get; set; }

        [JsonProperty("baseDate")]
        public string Date { get; set; }

        [JsonProperty("sociedad")]
        public string Society { get; set; }

        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("amount")]
        public PaymentAmount Amount { get; set; }
    }
}
