using System.Collections.Generic;
using Java.Net;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Health;

namespace ZalvaVel.Droid.ViewModels.LifeClaims
{
    /// <summary>
    /// Class Payment Orders List View Model.
    /// </summary>
    public class PaymentOrdersListViewModel : BaseResponseHandler<IEnumerable<PaymentOrderItemModel>>
    {
        private LifeClaimManager manager;
        /// <summary>
        /// This is set only through SetRequest. Until then it is null, and FetchPaymentOrders
        /// receives null.
        /// </summary>
        private string expedient;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentOrdersListViewModel"/> class.
        /// </summary>
        public PaymentOrdersListViewModel()
        {
            // Each instance creates its own LifeClaimManager, which LoadInBackground uses to fetch
            // payment orders for the stored expedient.
            this.manager = new LifeClaimManager();
        }

        protected override BaseResponse<IEnumerable<PaymentOrderItemModel>> LoadInBackground()
        {
            var response = this.manager.FetchPaymentOrders(this.expedient);
            return response;
        }

        /// <summary>
        /// This can be called again between loads to switch to another expedient. The next load
        /// uses the latest value.
        /// </summary>
        public void SetRequest(string mExpedient)
        {
            this.expedient = mExpedient;
        }
    }
}
