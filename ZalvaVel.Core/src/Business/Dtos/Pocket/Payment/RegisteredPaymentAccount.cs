/*
 * A registered bank account with owner, bank, account type, debtor and creditor pointers and its
 * movements. Unlike RegisteredCreditCard, it has no cuenta key and exposes only the hidden account
 * number.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class RegisteredPaymentAccount
	{
		[JsonProperty("tipoDocumentoTomador")]
		public string OwnerDocumentType { get; set; }

		[JsonProperty("documentoTomador")]
		public string OwnerDocumentNumber { get; set; }
		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("banco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("bancoNombre")]
		public string BankName { get; set; }

		[JsonProperty("cuentaOculta")]
		public string HiddenAccountNumber { get; set; }

		[JsonProperty("tipoCuenta")]
		public string AccountType { get; set; }

		[JsonProperty("nombreTomador")]
		public string OwnerName { get; set; }

		/// <summary>
		/// These two pointers use the same keys and string type as in
		/// DeletePaymentMethodRequestDto, so their values carry across directly.
		/// </summary>
		[JsonProperty("apuntadorDeudores")]
		public string DebtorPointer { get; set; }

		[JsonProperty("apuntadorAcreedores")]
		public string CreditorPointer { get; set; }

		[JsonProperty("movimientos")]
		public IEnumerable<PaymentMovement> Movements { get; set; }
	}
}
