/*
 * Asks for the payments of one document between a start date and an end date, tagged with a source
 * code; both dates are plain strings.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.Payments
{
    public class PaymentHistoryRequest
    {
        [JsonProperty("fechaIni")]
        public string StartDate { get; set; }

        [JsonProperty("fechaFin")]
        public string EndDate { get; set; }

        [JsonProperty("nmDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("cdFuente")]
        public string Source { get; set; }
    }
}
