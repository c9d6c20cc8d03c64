/*
 * Enrollment reply carrying one message string from mensaje.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class CreditCardInscriptionResponse
	{
		[JsonProperty("mensaje")]
		public string Message { get; set; }
	}
}
