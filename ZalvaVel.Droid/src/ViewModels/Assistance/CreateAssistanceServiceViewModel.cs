/*
 * Creates a mobility assistance service from a MobilityServiceModel through a MobilityManager
 * built in the constructor. SetRequest stores the model and LoadInBackground sends it. The
 * manager's response with the created service data is returned without change.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class CreateAssistanceServiceViewModel : BaseResponseHandler<AssistanceServiceResponse>
    {
        private readonly MobilityManager manager;
        private MobilityServiceModel model;

        public CreateAssistanceServiceViewModel()
        {
            manager = new MobilityManager();
        }

        public void SetRequest(MobilityServiceModel model)
        {
            this.model = model;
        }

        protected override BaseResponse<AssistanceServiceResponse> LoadInBackground()
        {
            var result = manager.CreateAssistanceService(model);
            return result;
        }
    }
}
