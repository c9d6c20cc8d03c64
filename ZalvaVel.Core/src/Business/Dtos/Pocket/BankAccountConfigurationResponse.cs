/*
 * One bank's configuration for a country, with a list of accepted account lengths per account type
 * read from validaciones.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
    public class BankAccountConfigurationResponse
	{
		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("banco")]
		public string BankIdentifier { get; set; }

		[JsonProperty("nombre")]
		public string BankName { get; set; }

		[JsonProperty("validaciones")]
		public IList<BankAccountLength> AccountLengths { get; set; }
	}
}
