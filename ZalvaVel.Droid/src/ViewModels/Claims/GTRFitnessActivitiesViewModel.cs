using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.GTRService;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Claims
{
    /// <summary>
    /// Sends the fitness activities read from Google Fit to the rewards service.
    /// </summary>
    public class GTRFitnessActivitiesViewModel : BaseResponseHandler<GTRFitnessResponse>
    {
        private readonly GTRManager manager;
        private FitnessModel fitnessModel;

        public GTRFitnessActivitiesViewModel()
        {
            manager = new GTRManager();
        }

        public void SetRequest(FitnessModel fitnessModel)
        {
            this.fitnessModel = fitnessModel;
        }

        protected override BaseResponse<GTRFitnessResponse> LoadInBackground()
        {
            return manager.SendFitnessActivities(fitnessModel);
        }
    }
}
