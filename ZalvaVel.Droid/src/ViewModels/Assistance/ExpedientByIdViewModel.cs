/*
 * Fetches one expedient's data by id through a MobilityManager. SetRequest stores the id and
 * LoadInBackground forwards it. An id that was never set stays null and reaches the manager as
 * null.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class ExpedientByIdViewModel : BaseResponseHandler<ExpedientData>
    {
        private readonly MobilityManager manager;
        private string expedientId;

        public ExpedientByIdViewModel()
        {
            manager = new MobilityManager();
        }

        public void SetRequest(string expedientId)
        {
            this.expedientId = expedientId;
        }

        protected override BaseResponse<ExpedientData> LoadInBackground()
        {
            var result = manager.FetchExpedientById(expedientId);
            return result;
        }
    }
}
