/*
 * Reads payment orders for a claim. The container holds a list under the ordenPagos key, and each
 * order maps Spanish keys to a payment number, dates, paid value, method, company code and
 * disbursement status. Every field is a string, so dates and amounts arrive unparsed.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.LifeClaimService
{
    public class LifeClaimPaymentOrderModel
    {
        [JsonProperty("numeroOrdenPago")]
        public string PaymentNumber { get; set; }

        [JsonProperty("fechaGenOrdenPago")]
        public string DatePaymentOrder { get; set; }

        [JsonProperty("valorPagado")]
        public string ValuePayed { get; set; }

        [JsonProperty("medioPago")]
        public string PaymentMethod { get; set; }

        [JsonProperty("codigoCompania")]
        public string CompanyCode { get; set; }

        [JsonProperty("fechaDesembolso")]
        public string DateDisbursement { get; set; }

        [JsonProperty("estadoDesembolso")]
        public string StatusDisbursement { get; set; }
    }

    public class LifeClaimPaymentOrderContainer
    {
        [JsonProperty("ordenPagos")]
        public List<LifeClaimPaymentOrderModel> PaymentOrders { get; set; }
    }
}
