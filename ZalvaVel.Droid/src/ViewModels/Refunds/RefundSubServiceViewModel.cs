/*
 * Loads refund sub-services for a CreateRefundModel. SetRequest stores the model, and
 * LoadInBackground passes it to RefundsManager.FetchSubServiceByService and returns the list.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Droid.ViewModels.Refunds
{
    public class RefundSubServiceViewModel : BaseResponseHandler<IEnumerable<RefundSubService>>
    {
        private RefundsManager manager;
        private CreateRefundModel createRefundModel;

        public RefundSubServiceViewModel()
        {
            this.manager = new RefundsManager();
        }

        public void SetRequest(CreateRefundModel createRefundModel)
        {
            this.createRefundModel = createRefundModel;
        }

        protected override BaseResponse<IEnumerable<RefundSubService>> LoadInBackground()
        {
            // The whole model is handed to the manager unchanged, so a null model is forwarded as
            // null.
            var response = this.manager.FetchSubServiceByService(this.createRefundModel);
            return response;
        }
    }
}
