using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthHelp
{
    /// <summary>
    /// Loads the health membership cards of the family group.
    /// </summary>
    public class FamilyGroupInfoCardViewModel : BaseResponseHandler<IEnumerable<HealthMembershipCard>>
    {
        private readonly FamilyGroupManager manager;

        public FamilyGroupInfoCardViewModel()
        {
            manager = new FamilyGroupManager();
        }

        protected override BaseResponse<IEnumerable<HealthMembershipCard>> LoadInBackground()
        {
            return manager.FamilyGroupInfoCard();
        }
    }
}
