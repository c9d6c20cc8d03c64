/*
 * Groups a VehiclePolicy with the insured person and the list of drivers, both typed as Driver.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
	public class VehiclePolicyResponse
	{
		[JsonProperty("poliza")]
		public VehiclePolicy Policy { get; set; }

		[JsonProperty("asegurado")]
		public Driver Insured { get; set; }

		[JsonProperty("conductores")]
		public List<Driver> Drivers { get; set; }
	}
}
