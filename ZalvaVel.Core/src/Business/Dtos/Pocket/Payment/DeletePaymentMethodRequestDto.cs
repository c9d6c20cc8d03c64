/*
 * Body naming the payment method to delete by document, account type, country, bank and account.
 * It also carries debtor and creditor pointers, which RegisteredPaymentAccount and
 * RegisteredCreditCard expose under the same keys.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
	public class DeletePaymentMethodRequestDto
	{
		[JsonProperty("numeroDocumento")]
		public string DocumentNumber { get; set; }

		[JsonProperty("tipoDocumento")]
		public string DocumentType { get; set; }

		[JsonProperty("tipoCuenta")]
		public string AccountType { get; set; }

		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("identificadorBanco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("cuenta")]
		public string AccountNumber { get; set; }

		[JsonProperty("apuntadorDeudores")]
		public string DebtorPointer { get; set; }

		[JsonProperty("apuntadorAcreedores")]
		public string CreditorPointer { get; set; }
	}
}
