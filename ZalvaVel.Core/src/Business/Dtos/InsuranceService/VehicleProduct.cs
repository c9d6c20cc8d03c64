/*
 * Product details nested under a VehiclePolicy: a name and an insurance plan code, both strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
    public class VehicleProduct
	{
		[JsonProperty("nombre")]
		public string Name { get; set; }

		[JsonProperty("codigoPlanDelSeguro")]
		public string InsurancePlanCode { get; set; }
	}
}
