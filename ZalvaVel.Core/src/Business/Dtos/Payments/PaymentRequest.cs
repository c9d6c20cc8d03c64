/*
 * Carries the data needed to start a payment: source, external reference, payer document and type,
 * IP address, total, return URL and description. The total is a string, and Platform is sent under
 * the userAgent key, so the C# name differs from the wire name.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentRequest
    {
        [JsonProperty("cdFuente")]
        public string Source { get; set; }

        [JsonProperty("refExterna")]
        public string ExternalReference { get; set; }

        [JsonProperty("document")]
        public string DocumentNumber { get; set; }

        [JsonProperty("documentType")]
        public string DocumentType { get; set; }

        [JsonProperty("ipAddress")]
        public string IpAddress { get; set; }

        [JsonProperty("total")]
        public string Total { get; set; }

        [JsonProperty("returnUrl")]
        public string ReturnUrl { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("userAgent")]
        public string Platform { get; set; }
    }
}
