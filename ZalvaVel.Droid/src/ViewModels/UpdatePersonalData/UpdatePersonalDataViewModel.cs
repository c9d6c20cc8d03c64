/*
 * Sends edited personal data through UpdatePersonalDataManager on the background load. The
 * manager's boolean result is passed to the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.UpdatePersonalData
{
    public class UpdatePersonalDataViewModel : BaseResponseHandler<bool>
    {
        private readonly UpdatePersonalDataManager manager;
        private PersonalData personalData;

        public UpdatePersonalDataViewModel()
        {
            manager = new UpdatePersonalDataManager();
        }

        /// <summary>
        /// LoadInBackground sends this stored data, which is null until this is called.
        /// </summary>
        public void SetRequest(PersonalData personalData)
        {
            this.personalData = personalData;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            return manager.UpdateData(personalData);
        }
    }
}
