/*
 * One movement listed under a registered bank account or credit card.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
	public class PaymentMovement
	{
		[JsonProperty("descripcion")]
		public string Description { get; set; }

		[JsonProperty("compania")]
		public string CompanyName { get; set; }

		/// <summary>
		/// Total read into an int, so it holds whole numbers only; the currency travels as a
		/// separate string.
		/// </summary>
		[JsonProperty("total")]
		public int Value { get; set; }

		[JsonProperty("tipoMovimiento")]
		public string MovementType { get; set; }

		[JsonProperty("moneda")]
		public string Currency { get; set; }

		[JsonProperty("fecha")]
		public string Date { get; set; }
	}
}
