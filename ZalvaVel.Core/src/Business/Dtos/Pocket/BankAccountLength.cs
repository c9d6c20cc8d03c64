/*
 * Pairs an account type with its length; the length is a string, so any numeric check has to parse
 * it first.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class BankAccountLength
	{
		[JsonProperty("tipoCuenta")]
		public string AccountType { get; set; }

		[JsonProperty("logitud")]
		public string AccountLength { get; set; }
	}
}
