/*
 * Pairs a status string with a message, both under English keys.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentStatusResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
