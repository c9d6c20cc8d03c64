/*
 * Body sent to enroll a credit card: the holder's document type and number, the card number, the
 * holder's name, the expiration and the security code. All are strings whose keys are set by
 * JsonProperty.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class CreditCardInscriptionRequest
	{
		[JsonProperty("tipoDocumento")]
		public string DocumentType { get; set; }

		[JsonProperty("numeroDocumento")]
		public string DocumentNumber { get; set; }

		[JsonProperty("numeroTarjeta")]
		public string CreditCardNumber { get; set; }

		[JsonProperty("nombreTomador")]
		public string OwnerName { get; set; }

		[JsonProperty("expiracion")]
		public string Expiration { get; set; }

		[JsonProperty("codigoSeguridad")]
		public string CodeSecurity { get; set; }
	}
}
