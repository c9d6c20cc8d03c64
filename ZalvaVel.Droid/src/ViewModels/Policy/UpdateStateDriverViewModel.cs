/*
 * Updates a driver's state through PolicyManager. SetRequest holds the UpdateStateDriverModel, and
 * LoadInBackground sends it with UpdateStateDriver and returns the DriverPolicyResponse.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Droid.ViewModels.Policy
{
    public class UpdateStateDriverViewModel : BaseResponseHandler<DriverPolicyResponse>
    {
        private readonly PolicyManager manager;
        private UpdateStateDriverModel updateStateDriverModel;

        public UpdateStateDriverViewModel()
        {
            this.manager = new PolicyManager();
        }

        /// <summary>
        /// Each call replaces any model stored earlier, so the next load sends only the latest one.
        /// </summary>
        public void SetRequest(UpdateStateDriverModel updateStateDriverModel)
        {
            this.updateStateDriverModel = updateStateDriverModel;
        }

        protected override BaseResponse<DriverPolicyResponse> LoadInBackground()
        {
            return this.manager.UpdateStateDriver(this.updateStateDriverModel);
        }
    }
}
