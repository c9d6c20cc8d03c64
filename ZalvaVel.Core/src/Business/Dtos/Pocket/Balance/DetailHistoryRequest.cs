/*
 * Request body carrying one movement identifier under the id_movimiento key.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Balance
{
	public class DetailHistoryRequest
	{
		[JsonProperty("id_movimiento")]
		public string MovementIdentifier { get; set; }
	}
}
