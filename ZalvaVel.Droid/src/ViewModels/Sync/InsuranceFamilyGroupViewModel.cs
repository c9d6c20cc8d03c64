/*
 * Refreshes the family group kept in local storage through FamilyGroupManager and returns its
 * boolean response. It takes no request input.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Sync
{
    public class InsuranceFamilyGroupViewModel : BaseResponseHandler<bool>
    {
        private readonly FamilyGroupManager familyGroupManager;

        public InsuranceFamilyGroupViewModel()
        {
            familyGroupManager = new FamilyGroupManager();
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            BaseResponse<bool> response = familyGroupManager.UpdateFamilyGroupLocalStorage();
            return response;
        }
    }
}
