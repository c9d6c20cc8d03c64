using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthHelp
{
    /// <summary>
    /// Loads the family group members that hold a policy.
    /// </summary>
    public class FamilyGroupInfoRefundsViewModel : BaseResponseHandler<IEnumerable<HealthMember>>
    {
        private readonly FamilyGroupManager manager;

        public FamilyGroupInfoRefundsViewModel()
        {
            manager = new FamilyGroupManager();
        }

        protected override BaseResponse<IEnumerable<HealthMember>> LoadInBackground()
        {
            return manager.FamilyGroupInfoRefund();
        }
    }
}
