/*
 * Submits a refund. SetRequest stores the RefundModel, and LoadInBackground passes it to
 * RefundsManager.CreateRefund and returns the boolean response.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Refunds
{
    public class CreateRefundViewModel : BaseResponseHandler<bool>
    {
        private readonly RefundsManager manager;
        /// <summary>
        /// This is null until SetRequest runs.
        /// </summary>
        private RefundModel refundModel;

        public CreateRefundViewModel()
        {
            this.manager = new RefundsManager();
        }

        public void SetRequest(RefundModel refundModel)
        {
            this.refundModel = refundModel;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            return this.manager.CreateRefund(this.refundModel);
        }
    }
}
