using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthHelp
{
    /// <summary>
    /// Loads the adult members of the family group.
    /// </summary>
    public class FamilyGroupAdultsViewModel : BaseResponseHandler<IEnumerable<HealthMember>>
    {
        private readonly FamilyGroupManager manager;

        public FamilyGroupAdultsViewModel()
        {
            manager = new FamilyGroupManager();
        }

        protected override BaseResponse<IEnumerable<HealthMember>> LoadInBackground()
        {
            return manager.FetchFamilyGroupAdults();
        }
    }
}
