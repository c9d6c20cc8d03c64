/*
 * Reply carrying a single message string read from mensaje.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class CreditCardDeleteResponse
	{
		[JsonProperty("mensaje")]
		public string Message { get; set; }
	}
}
