/*
 * A registered credit card with owner, franchise, bank, pointer and account data plus its
 * movements. It shares most keys with RegisteredPaymentAccount, but it also reads franquicia and
 * the full cuenta value.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class RegisteredCreditCard
	{
		[JsonProperty("tipoDocumentoTomador")]
		public string OwnerDocumentType { get; set; }

		[JsonProperty("documentoTomador")]
		public string OwnerDocumentNumber { get; set; }

		[JsonProperty("nombreTomador")]
		public string OwnerName { get; set; }

		[JsonProperty("franquicia")]
		public string Franchise { get; set; }

		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("banco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("bancoNombre")]
		public string BankName { get; set; }

		[JsonProperty("apuntadorDeudores")]
		public string DebtorPointer { get; set; }

		[JsonProperty("apuntadorAcreedores")]
		public string CreditorPointer { get; set; }

		[JsonProperty("cuenta")]
		public string AccountNumber { get; set; }

		/// <summary>
		/// Independent of AccountNumber: both strings are read as given, and nothing here derives
		/// one from the other.
		/// </summary>
		[JsonProperty("cuentaOculta")]
		public string HiddenAccountNumber { get; set; }

		[JsonProperty("tipoCuenta")]
		public string AccountType { get; set; }

		[JsonProperty("movimientos")]
		public IEnumerable<PaymentMovement> Movements { get; set; }
	}
}
