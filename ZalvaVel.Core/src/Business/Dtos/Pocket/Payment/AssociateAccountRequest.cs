/*
 * Request linking a pointer to a policy and a Ramo value, all three sent as strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class AssociateAccountRequest
	{
		[JsonProperty("apuntador")]
		public string Pointer { get; set; }

		[JsonProperty("poliza")]
		public string Policy { get; set; }

		[JsonProperty("ramo")]
		public string Ramo { get; set; }
	}
}
