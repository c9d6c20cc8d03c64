/*
 * Body sent to enroll a bank account: bank, account type and number, plus the holder's document
 * type, document number and name. Every field is a string.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
    public class BankAccountInscriptionRequest
	{
		[JsonProperty("banco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("tipoCuenta")]
		public string AccountType { get; set; }

		[JsonProperty("cuenta")]
		public string AccountNumber { get; set; }

		[JsonProperty("tipoDocumento")]
		public string DocumentType { get; set; }

		[JsonProperty("documento")]
		public string DocumentNumber { get; set; }

		[JsonProperty("nombreTomador")]
		public string UserName { get; set; }
	}
}
