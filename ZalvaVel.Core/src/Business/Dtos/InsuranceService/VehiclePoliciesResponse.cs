/*
 * Wraps the list of vehicle policy entries found under the polizaDeAutos key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
	public class VehiclePoliciesResponse
	{
		[JsonProperty("polizaDeAutos")]
		public List<VehiclePolicyResponse> VehiclePolicies { get; set; }
	}
}
