/*
 * Asks for a transaction by its id, sent under the avsid key, together with a source.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentTransactionRequest
    {
        [JsonProperty("avsid")]
        public string IdTransaction { get; set; }

        [JsonProperty("cdFuente")]
        public string Source { get; set; }
    }
}
