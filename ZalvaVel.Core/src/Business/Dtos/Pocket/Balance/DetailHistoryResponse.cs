/*
 * Description and value pair; the value is a string, not a number.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Balance
{
	public class DetailHistoryResponse
	{
		[JsonProperty("descripcion")]
		public string Description { get; set; }

		[JsonProperty("valor")]
		public string Value { get; set; }
	}
}
