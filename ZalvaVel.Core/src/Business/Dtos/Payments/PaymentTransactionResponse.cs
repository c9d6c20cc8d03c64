/*
 * Describes a transaction result: id, source, date, time, status texts, payment mode, external
 * reference, amount and a list of paid documents. Detail is a public field rather than a property,
 * and Json.NET still maps it through its attribute.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentTransactionResponse
    {
        [JsonProperty("detailPayment")]
        public IEnumerable<PaymentDetail> Detail;

        [JsonProperty("avsid")]
        public string IdTransaction { get; set; }

        [JsonProperty("cdFuente")]
        public string Source { get; set; }

        [JsonProperty( "fecha" )]
        public string Date { get; set; }

        [JsonProperty("hora")]
        public string Time { get; set; }

        [JsonProperty("estado")]
        public string Status { get; set; }

        [JsonProperty("formaPago")]
        public string PaymentMode { get; set; }

        /// <summary>
        /// StatusTextComplete comes from dsResp and StatusText from estadoTx, while Status reads a
        /// third, separate key.
        /// </summary>
        [JsonProperty("dsResp")]
        public string StatusTextComplete { get; set; }

        [JsonProperty("estadoTx")]
        public string StatusText { get; set; }

        [JsonProperty("refExterna")]
        public string Reference { get; set; }

        [JsonProperty("amount")]
        public PaymentAmount Amount { get; set; }
    }
}
