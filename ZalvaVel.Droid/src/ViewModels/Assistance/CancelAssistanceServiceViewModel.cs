/*
 * Cancels an assistance service, identified by an expedient id, with a given reason through an
 * AssistanceManager<T> supplied by the caller. The boolean result is the manager's response
 * unchanged. SetRequest must run first because it provides the manager.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class CancelAssistanceServiceViewModel<T> : BaseResponseHandler<bool> where T : AssistanceServiceModel
    {
        private AssistanceManager<T> manager;
        private string expedientId;
        private string reason;

        public void SetRequest(AssistanceManager<T> manager, string expedientId, string reason)
        {
            this.manager = manager;
            this.expedientId = expedientId;
            this.reason = reason;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            var result = manager.CancelAssistanceService(expedientId, reason);
            return result;
        }
    }
}
