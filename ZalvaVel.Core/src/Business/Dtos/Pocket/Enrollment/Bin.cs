/*
 * One Bin entry, a string identifier listed under Franchise.Bines.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Enrollment
{
    public class Bin
	{
		[JsonProperty("bin")]
		public string Identifier { get; set; }
	}
}
