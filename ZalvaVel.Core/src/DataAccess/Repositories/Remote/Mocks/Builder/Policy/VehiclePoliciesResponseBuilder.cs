// ReSharper disable StyleCop.SA1201

using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
    /// <summary>
    /// Fluent builder for a VehiclePoliciesResponse wrapping a list of policy responses; the
    /// constructor supplies a one-item default list and WithVehiclePolicies swaps in the caller's
    /// list.
    /// </summary>
    public class VehiclePoliciesResponseBuilder
    {
        private List<VehiclePolicyResponse> vehiclePolicies;

        public VehiclePoliciesResponseBuilder()
        {
            vehiclePolicies = new List<VehiclePolicyResponse> { new VehiclePolicyResponseBuilder().Build() };
        }

        public VehiclePoliciesResponseBuilder WithVehiclePolicies(List<VehiclePolicyResponse> vehiclePolicies)
        {
            this.vehiclePolicies = vehiclePolicies;
            return this;
        }

        /// <summary>
        /// Hands the held list reference to the response; null or empty lists are passed through
        /// without checks.
        /// </summary>
        public VehiclePoliciesResponse Build()
        {
            return new VehiclePoliciesResponse { VehiclePolicies = vehiclePolicies };
        }
    }
}
