/*
 * Fetches the status of one assistance service by its expedient id. This view model builds no
 * manager of its own. It takes an AssistanceManager<T> from the caller through SetRequest, so the
 * manager passed in decides which kind of service is queried.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class AssistanceServiceTrackingViewModel<T> : BaseResponseHandler<AssistanceServiceStatusResponse> where T : AssistanceServiceModel
    {
        /// <summary>
        /// Null until SetRequest runs, so loading before that throws a NullReferenceException.
        /// </summary>
        private AssistanceManager<T> assistanceManager;
        private string expedientId;

        public void SetRequest(AssistanceManager<T> assistanceManager, string expedientId)
        {
            this.assistanceManager = assistanceManager;
            this.expedientId = expedientId;
        }

        protected override BaseResponse<AssistanceServiceStatusResponse> LoadInBackground()
        {
            var result = assistanceManager.FetchAssistanceServiceStatusByExpedient(expedientId);
            return result;
        }
    }
}
