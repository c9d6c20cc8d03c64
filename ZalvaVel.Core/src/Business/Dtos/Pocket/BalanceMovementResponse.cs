/*
 * One payment movement, used both inside BalanceResponse and inside WithdrawBalanceRequest, so the
 * same shape is read in a balance and sent out again in a withdrawal body.
 */
using System;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class BalanceMovementResponse
	{
		[JsonProperty("descripcion")]
		public string Description { get; set; }

		[JsonProperty("fecha")]
		public string Date { get; set; }

		[JsonProperty("valor")]
		public int Value { get; set; }

		[JsonProperty("codigoCompania")]
		public string CompanyCode { get; set; }

		[JsonProperty("nombreCompania")]
		public string NameCompany { get; set; }

		[JsonProperty("proceso")]
		public string Proccess { get; set; }

		[JsonProperty("numeroPago")]
		public string PaymentNumber { get; set; }

		[JsonProperty("anio")]
		public string Year { get; set; }

		[JsonProperty("articulo")]
		public string Article { get; set; }

		[JsonProperty("numeroComprobante")]
		public string Voucher { get; set; }

		/// <summary>
		/// Not bound to a key by attribute; as a DateTime it stays DateTime.MinValue when the JSON
		/// lacks it.
		/// </summary>
		public DateTime OrderedDate { get; set; }
	}
}
