/*
 * One product entry in RegisteredAccountResponse.AssociatedProducts, holding two reference strings
 * plus a date and an hour kept as separate raw strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Balance
{
    public class AssociatedProductResponse
	{
		[JsonProperty("compania")]
		public string Company { get; set; }

		[JsonProperty("referencia1")]
		public string ReferenceOne { get; set; }

		[JsonProperty("referencia2")]
		public string ReferenceTwo { get; set; }

		[JsonProperty("fecha")]
		public string Date { get; set; }

		[JsonProperty("hora")]
		public string Hour { get; set; }
	}
}
