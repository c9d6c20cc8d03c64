/*
 * A withdrawal reference with its payments in progress. Date has no JsonProperty, so
 * Newtonsoft.Json maps it under its property name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class WithdrawInProgressResponse
	{
		[JsonProperty("referencia")]
		public string Reference { get; set; }

		[JsonProperty("pagos")]
		public IEnumerable<PaymentsInProgress> Payments { get; set; }

		public DateTime Date { get; set; }
	}
}
