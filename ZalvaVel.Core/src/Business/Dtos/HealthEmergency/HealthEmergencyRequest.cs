/*
 * JSON body for a health emergency request, with keys taken from the JsonProperty attributes
 * rather than the property names.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.HealthEmergency
{
	public class HealthEmergencyRequest
	{
		[JsonProperty("nombre")]
		public string Name { get; set; }

		[JsonProperty("documento")]
		public string Dni { get; set; }

		[JsonProperty("poliza")]
		public string Policy { get; set; }

		[JsonProperty("telefono")]
		public string Phone { get; set; }

		/// <summary>
		/// A bool, so it serializes as true or false.
		/// </summary>
		[JsonProperty("esEmergencia")]
		public bool IsEmergency { get; set; }
	}
}
