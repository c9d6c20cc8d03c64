/*
 * Loads usage-based vehicle policies through PolicyManager.FetchUsageBasedVehiclePolicies, using
 * the policy number and date that SetRequest stored.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Policy;

namespace ZalvaVel.Droid.ViewModels.Policy
{
    public class VehiclePolicyDetailViewModel : BaseResponseHandler<VehiclePoliciesResponse>
    {
        string policyNumber;
        /// <summary>
        /// The date is kept as a string and forwarded without parsing, so no format check happens
        /// here.
        /// </summary>
        string date;
        readonly PolicyManager manager;

        public VehiclePolicyDetailViewModel()
        {
            this.manager = new PolicyManager();
        }

        public void SetRequest(string policyNumber, string date)
        {
            this.policyNumber = policyNumber;
            this.date = date;
        }

        protected override BaseResponse<VehiclePoliciesResponse> LoadInBackground()
        {
            return this.manager.FetchUsageBasedVehiclePolicies(this.policyNumber, this.date);
        }
    }
}
