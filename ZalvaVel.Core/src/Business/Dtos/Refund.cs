/*
 * Describes one refund request's status: its state, attention and request dates, request and
 * invoice numbers, observations, short and long service types, and paid and claimed values.
 */
using Newtonsoft.Json;
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Refund
    {
        [JsonProperty("estado")]
        public string State { get; set; }

        /// <summary>
        /// Both dates are non-nullable DateTime values, so a JSON null makes deserialization fail
        /// and a missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("fechaAtencion")]
        public DateTime DateAttention { get; set; }

        [JsonProperty("fechaSolicitud")]
        public DateTime RequestDate { get; set; }

        [JsonProperty("numeroSolicitud")]
        public string RequestNumber { get; set; }

        [JsonProperty("numeroFactura")]
        public string InvoiceNumber { get; set; }

        [JsonProperty("observaciones")]
        public string Observations { get; set; }

        [JsonProperty("tipoServicioCorto")]
        public string ShortServiceType { get; set; }

        [JsonProperty("tipoServicioLargo")]
        public string LongServiceType { get; set; }

        /// <summary>
        /// Paid and claimed amounts stay strings, so any arithmetic on them needs parsing first.
        /// </summary>
        [JsonProperty("valorPagado")]
        public string PaidValue { get; set; }

        [JsonProperty("valorReclamado")]
        public string ClaimedValue { get; set; }
    }
}
