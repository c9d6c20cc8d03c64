/*
 * Builds a VehicleProduct from a name and an insurance plan code, both public preset strings that
 * the With methods can replace before Build copies them into a new product.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;


namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
   public class VehicleProductBuilder
    {
		public string name = "Juan";
		public string insurancePlanCode = "1";

		public VehicleProductBuilder WithName(string name)
		{
				this.name = name;
                return this;
        }
		
public VehicleProductBuilder WithInsurancePlanCode(string insurancePlanCode)
		{
				this.insurancePlanCode = insurancePlanCode;
                return this;
        }
		
        public VehicleProduct Build()
		{
			return new VehicleProduct
			{
				Name = name,
				InsurancePlanCode = insurancePlanCode
			};
		}
	}
}
