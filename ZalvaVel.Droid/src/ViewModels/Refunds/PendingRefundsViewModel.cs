using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Droid.ViewModels.Refunds
{
    /// <summary>
    /// Class Pending Refunds View Model.
    /// </summary>
    public class PendingRefundsViewModel : BaseResponseHandler<IEnumerable<RefundItem>>
    {
        private readonly RefundsManager manager;
        private PendingRefund pendingRefund;
        /// <summary>
        /// This defaults to false if SetRequest has not run. Its value reaches FetchPendingRefunds
        /// unchanged.
        /// </summary>
        private bool isFilter;

        /// <summary>
        /// Initializes a new instance of the <see cref="PendingRefundsViewModel"/> class.
        /// </summary>
        public PendingRefundsViewModel()
        {
            // Each instance creates its own RefundsManager, which LoadInBackground uses to fetch
            // pending refund items.
            this.manager = new RefundsManager();
        }

        /// <summary>
        /// Each call replaces both values, so a later request without filtering must pass false
        /// explicitly.
        /// </summary>
        public void SetRequest(PendingRefund pendingRefund, bool isFilter)
        {
            this.pendingRefund = pendingRefund;
            this.isFilter = isFilter;
        }

        protected override BaseResponse<IEnumerable<RefundItem>> LoadInBackground()
        {
            var response = this.manager.FetchPendingRefunds(this.pendingRefund, this.isFilter);
            return response;
        }
    }
}
