/*
 * One withdrawal history record read from JSON: identifier, amount, date and hour strings, status,
 * company, bank account and payment details.
 */
using System;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class BalanceHistoryResponse
	{
		[JsonProperty("retiroId")]
		public string WithdrawalID { get; set; }

		/// <summary>
		/// A whole-number amount read from saldo; an int tops out at 2,147,483,647.
		/// </summary>
		[JsonProperty("saldo")]
		public int Value { get; set; }

		[JsonProperty("fecha")]
		public string Date { get; set; }

		[JsonProperty("hora")]
		public string Hour { get; set; }

		[JsonProperty("estado")]
		public string Status { get; set; }

		[JsonProperty("compania")]
		public string Company { get; set; }

		[JsonProperty("nombreCompania")]
		public string NameCompany { get; set; }

		[JsonProperty("nombre")]
		public string Description { get; set; }

		[JsonProperty("nombreBanco")]
		public string BankName { get; set; }

		[JsonProperty("banco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("cuenta")]
		public string AccountNumber { get; set; }

		[JsonProperty("tipoPago")]
		public string PaymentType { get; set; }

		[JsonProperty("numeroComprobante")]
		public string Voucher { get; set; }

		[JsonProperty("descripcionRechazo")]
		public string RejectedReason { get; set; }

		/// <summary>
		/// Has no JsonProperty attribute, so Newtonsoft.Json maps it under its own name
		/// OrderedDate. As a DateTime struct it is never null and stays DateTime.MinValue when the
		/// key is absent.
		/// </summary>
		public DateTime OrderedDate { get; set; }
	}
}
