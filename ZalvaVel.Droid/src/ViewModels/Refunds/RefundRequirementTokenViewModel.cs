/*
 * Requests a refund requirement token from RefundsManager. Only the DniMember value inside the
 * stored CreateRefundModel's Refund is sent, not the whole model.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Droid.ViewModels.Refunds
{
    public class RefundRequirementTokenViewModel : BaseResponseHandler<RefundRequirementToken>
    {
        private RefundsManager manager;
        private CreateRefundModel refundModel;

        public RefundRequirementTokenViewModel()
        {
            this.manager = new RefundsManager();
        }

        public void SetRequest(CreateRefundModel refundModel)
        {
            this.refundModel = refundModel;
        }

        protected override BaseResponse<RefundRequirementToken> LoadInBackground()
        {
            // This dereferences refundModel.Refund, so SetRequest must supply a model whose Refund
            // is set. A null model or a null Refund throws NullReferenceException here.
            var response = this.manager.FetchRequirementToken(this.refundModel.Refund.DniMember);
            return response;
        }
    }
}
