/*
 * Describes a single transaction with its status, reference, authorization number, date, time, way
 * to pay and value. All are held as strings, so nothing is parsed on read.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentTransaction
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("authorizationNumber")]
        public string AuthorizationNumber { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("time")]
        public string Time { get; set; }

        [JsonProperty("wayToPay")]
        public string WayToPay { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
