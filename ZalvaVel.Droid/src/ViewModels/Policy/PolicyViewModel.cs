/*
 * Looks up policy information with coverages by plate. SetRequest stores the plate, and
 * LoadInBackground passes it to PolicyManager.FetchPolicyInformationWithCoverages.
 */
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Policy;

namespace ZalvaVel.Droid.ViewModels.Policy
{
    public class PolicyViewModel : BaseResponseHandler<PolicyInfo>
    {
        /// <summary>
        /// If SetRequest was not called, a null plate is passed on as it is.
        /// </summary>
        string plate;
        readonly PolicyManager manager;

        public PolicyViewModel()
        {
            this.manager = new PolicyManager();
        }

        public void SetRequest(string plate)
        {
            this.plate = plate;
        }

        protected override BaseResponse<PolicyInfo> LoadInBackground()
        {
            var response = this.manager.FetchPolicyInformationWithCoverages(this.plate);
            return response;
        }
    }
}
