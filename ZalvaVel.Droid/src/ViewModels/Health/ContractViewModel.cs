/*
 * Retrieves the family-group contract for a health member through FamilyGroupManager. SetRequest
 * supplies the member, and LoadInBackground returns the manager's response directly.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class ContractViewModel : BaseResponseHandler<FamilyGroupContractResponse>
    {
        /// <summary>
        /// This stays null until SetRequest is called, and in that case FetchContract receives
        /// null.
        /// </summary>
        private HealthMember healthMember;
        private readonly FamilyGroupManager manager;

        public ContractViewModel()
        {
            this.manager = new FamilyGroupManager();
        }

        public void SetRequest(HealthMember healthMember)
        {
            this.healthMember = healthMember;
        }

        protected override BaseResponse<FamilyGroupContractResponse> LoadInBackground()
        {
            return this.manager.FetchContract(this.healthMember);
        }
    }
}
