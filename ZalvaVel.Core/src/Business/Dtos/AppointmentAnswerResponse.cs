/*
 * Holds the answer to an appointment request: the created code or an error message, a status text,
 * and the payment reference, amount and company code.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AppointmentAnswerResponse
	{
		[JsonProperty("codigoCita")]
		public string Code { get; set; }
		[JsonProperty("msgError")]
		public string Error { get; set; }
	    [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Reference and amount are strings, so any arithmetic on the amount needs parsing first.
        /// </summary>
        [JsonProperty("orden")]
        public string PaymentReference { get; set; }

        /// <summary>
        /// Valor
        /// </summary>
        [JsonProperty("valorCita")]
        public string PaymentValue { get; set; }

        /// <summary>
        /// Sociedad
        /// </summary>
	    [JsonProperty("sociedad")]
	    public string CompanyCode { get; set; }
    }
}
