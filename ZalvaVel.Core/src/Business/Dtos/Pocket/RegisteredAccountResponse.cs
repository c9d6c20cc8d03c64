/*
 * A registered bank account with the holder's document data and the products associated with it.
 * The same type is sent back as WithdrawBalanceRequest.Account, so its keys also shape that
 * request body.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
    public class RegisteredAccountResponse
	{
		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("banco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("bancoNombre")]
		public string BankName { get; set; }

		[JsonProperty("cuenta")]
		public string BankAccount { get; set; }

		[JsonProperty("tipoCuenta")]
		public string AccountTypeIdentifier { get; set; }

		/// <summary>
		/// Holds a single pointer, while payment accounts carry separate debtor and creditor
		/// pointers.
		/// </summary>
		[JsonProperty("apuntador")]
		public string Pointer { get; set; }

		[JsonProperty("tipoDocumentoTomador")]
		public string UserDocumentType { get; set; }

		[JsonProperty("documentoTomador")]
		public string UserDocumentNumber { get; set; }

		[JsonProperty("productosAsociados")]
		public IEnumerable<AssociatedProductResponse> AssociatedProducts { get; set; }
	}
}
