/*
 * Reply holding a message code from cdMensaje and message text from mensaje.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket
{
	public class RegisterBankAccountResponse
	{
		[JsonProperty("cdMensaje")]
		public string CodeMessage { get; set; }

		[JsonProperty("mensaje")]
		public string ResponseMessage { get; set; }
	}
}
