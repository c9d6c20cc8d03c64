/*
 * Fetches refund services for a CreateRefundModel through RefundsManager.FetchServices. SetRequest
 * provides the model before the load.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Droid.ViewModels.Refunds
{
    public class RefundServicesViewModel : BaseResponseHandler<IEnumerable<RefundService>>
    {
        private RefundsManager manager;
        /// <summary>
        /// Each SetRequest call replaces this. The next load uses the latest model, or null if none
        /// was given.
        /// </summary>
        private CreateRefundModel refundModel;

        public RefundServicesViewModel()
        {
            this.manager = new RefundsManager();
        }

        public void SetRequest(CreateRefundModel refundModel)
        {
            this.refundModel = refundModel;
        }

        protected override BaseResponse<IEnumerable<RefundService>> LoadInBackground()
        {
            var response = this.manager.FetchServices(this.refundModel);
            return response;
        }
    }
}
