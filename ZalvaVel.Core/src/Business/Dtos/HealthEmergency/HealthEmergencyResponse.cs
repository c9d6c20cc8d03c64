/*
 * Reads a single boolean from the transaccionValida key into Success.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.HealthEmergency
{
	public class HealthEmergencyResponse
	{
		[JsonProperty("transaccionValida")]
		public bool Success { get; set; }
	}
}
