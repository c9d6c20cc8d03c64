/*
 * One payment of a withdrawal in progress, listed under WithdrawInProgressResponse.Payments, with
 * company, status, bank account and amount fields.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
    public class PaymentsInProgress
	{
		[JsonProperty("codigoCompania")]
		public string CompanyCode { get; set; }

		[JsonProperty("cdAviso")]
		public string CodeAdvertisement { get; set; }

		[JsonProperty("fecha")]
		public string Date { get; set; }

		[JsonProperty("hora")]
		public string Hour { get; set; }

		/// <summary>
		/// Two statuses are read, estadoGrupo and estado, and each goes into its own string.
		/// </summary>
		[JsonProperty("estadoGrupo")]
		public string GroupStatus { get; set; }

		[JsonProperty("estado")]
		public string Status { get; set; }

		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("bancoNombre")]
		public string BankName { get; set; }

		[JsonProperty("cuenta")]
		public string AccountNumber { get; set; }

		[JsonProperty("ramo")]
		public string Ramo { get; set; }

		[JsonProperty("nombre")]
		public string Name { get; set; }

		/// <summary>
		/// Read from saldo, the key BalanceResponse uses for its total, but held here on each
		/// payment.
		/// </summary>
		[JsonProperty("saldo")]
		public int Value { get; set; }
	}
}
