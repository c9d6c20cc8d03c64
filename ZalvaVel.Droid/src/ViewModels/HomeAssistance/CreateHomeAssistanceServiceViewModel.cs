/*
 * Creates a home assistance service from a HomeAssistanceServiceModel through a
 * HomeAssistanceManager built in the constructor. SetRequest stores the model and LoadInBackground
 * sends it. The result is the same response type that the mobility creation view model returns.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.HomeAssistance;

namespace ZalvaVel.Droid.ViewModels.HomeAssistance
{
    public class CreateHomeAssistanceServiceViewModel : BaseResponseHandler<AssistanceServiceResponse>
    {
        private HomeAssistanceServiceModel model;

        private readonly HomeAssistanceManager manager;

        public void SetRequest(HomeAssistanceServiceModel model)
        {
            this.model = model;
        }

        public CreateHomeAssistanceServiceViewModel()
        {
            manager = new HomeAssistanceManager();
        }

        protected override BaseResponse<AssistanceServiceResponse> LoadInBackground()
        {
            var result = manager.CreateAssistanceService(model);
            return result;
        }
    }
}
