/*
 * One benefit location as JSON, with every value, latitude and longitude included, kept as a
 * string; property names match the JSON keys exactly.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
	public class BenefitAddress
	{
		[JsonProperty("city")]
		public string city { get; set; }
		[JsonProperty("name")]
		public string name { get; set; }
		[JsonProperty("longitud")]
		public string longitud { get; set; }
		[JsonProperty("latitud")]
		public string latitud { get; set; }
		[JsonProperty("description")]
		public string description { get; set; }
		[JsonProperty("phoneNumber")]
		public string phoneNumber { get; set; }
		[JsonProperty("flag")]
		public string flag { get; set; }
	}
}
