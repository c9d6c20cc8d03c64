/*
 * Loads refund requirements for a CreateRefundModel. SetRequest stores the model, and
 * LoadInBackground passes the whole model to RefundsManager.FetchRequirements.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Droid.ViewModels.Refunds
{
    public class RefundRequirementsViewModel : BaseResponseHandler<IEnumerable<RefundRequirement>>
    {
        private RefundsManager manager;
        private CreateRefundModel refundModel;

        public RefundRequirementsViewModel()
        {
            this.manager = new RefundsManager();
        }

        public void SetRequest(CreateRefundModel refundModel)
        {
            this.refundModel = refundModel;
        }

        protected override BaseResponse<IEnumerable<RefundRequirement>> LoadInBackground()
        {
            // The model is forwarded without reading any of its properties, so a null model
            // reaches the manager instead of failing here.
            var response = this.manager.FetchRequirements(this.refundModel);
            return response;
        }
    }
}
