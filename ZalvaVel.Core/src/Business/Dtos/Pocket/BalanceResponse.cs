/*
 * Balance total and its list of payment movements, read from saldo and pagos.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class BalanceResponse
	{
		[JsonProperty("saldo")]
		public int Value { get; set; }

		[JsonProperty("pagos")]
		public IEnumerable<BalanceMovementResponse> Movements { get; set; }
	}
}
