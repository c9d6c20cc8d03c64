/*
 * Fetches the user's personal data through UpdatePersonalDataManager on the background load, with
 * no input, and reports it through the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.UpdatePersonalData
{
    public class FetchPersonalDataViewModel : BaseResponseHandler<PersonalData>
    {
        private readonly UpdatePersonalDataManager manager;

        public FetchPersonalDataViewModel()
        {
            manager = new UpdatePersonalDataManager();
        }

        protected override BaseResponse<PersonalData> LoadInBackground()
        {
            return manager.FetchPersonalData();
        }
    }
}
