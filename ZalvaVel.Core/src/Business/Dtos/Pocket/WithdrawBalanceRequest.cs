/*
 * Withdrawal body holding an amount, a RegisteredAccountResponse account and a list of
 * BalanceMovementResponse movements.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class WithdrawBalanceRequest
	{
		[JsonProperty("saldo")]
		public int Value { get; set; }

		[JsonProperty("cuenta")]
		public RegisteredAccountResponse Account { get; set; }

		[JsonProperty("pagos")]
		public IEnumerable<BalanceMovementResponse> Movements { get; set; }
	}
}
