/*
 * Response holding only a message string read from the mensaje key.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class AssociateAccountResponse
	{
		[JsonProperty("mensaje")]
		public string Message { get; set; }
	}
}
