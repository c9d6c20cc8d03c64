/*
 * One vehicle policy as read from JSON, with its product nested as a VehicleProduct.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
	public class VehiclePolicy
	{
		[JsonProperty("numeroPoliza")]
		public string PolicyNumber { get; set; }

		[JsonProperty("placa")]
		public string Plate { get; set; }

		[JsonProperty("estado")]
		public string State { get; set; }

		/// <summary>
		/// Uses the same conductores key as the driver list in VehiclePolicyResponse, but here it
		/// is typed as an int.
		/// </summary>
		[JsonProperty("conductores")]
		public int Drivers { get; set; }

		/// <summary>
		/// Both validity dates are kept as raw strings; this type does no date parsing.
		/// </summary>
		[JsonProperty("fechaInicioVigencia")]
		public string VigencyStartDate { get; set; }

		[JsonProperty("fechaFinVigencia")]
		public string VigencyEndDate { get; set; }

		[JsonProperty("diasRecorridos")]
		public int DaysTravelled { get; set; }

		[JsonProperty("producto")]
		public VehicleProduct Product { get; set; }
	}
}
