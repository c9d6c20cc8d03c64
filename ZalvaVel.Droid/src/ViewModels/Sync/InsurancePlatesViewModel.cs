/*
 * Refreshes the plates kept in local storage through MobilityManager and returns its boolean
 * response unchanged.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Sync
{
    public class InsurancePlatesViewModel : BaseResponseHandler<bool>
    {
        private readonly MobilityManager mobilityManager;

        public InsurancePlatesViewModel()
        {
            mobilityManager = new MobilityManager();
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            BaseResponse<bool> response = mobilityManager.UpdatePlatesLocalStorage();
            return response;
        }
    }
}
