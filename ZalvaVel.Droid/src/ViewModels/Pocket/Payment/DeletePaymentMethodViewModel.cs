/*
 * Deletes one payment method through PaymentManager on the background load. The method to delete
 * is set through SetRequest, and the result goes to the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket.Payment
{
    public class DeletePaymentMethodViewModel : BaseResponseHandler<IEnumerable<CreditCardDeleteResponse>>
    {
        private readonly PaymentManager manager;
        private PaymentMethodModel paymentMethodModel;

        public DeletePaymentMethodViewModel()
        {
            manager = new PaymentManager();
        }

        /// <summary>
        /// Stores the payment method LoadInBackground deletes. Call this before the load, or null
        /// is passed to the manager.
        /// </summary>
        public void SetRequest(PaymentMethodModel paymentMethodModel)
        {
            this.paymentMethodModel = paymentMethodModel;
        }

        protected override BaseResponse<IEnumerable<CreditCardDeleteResponse>> LoadInBackground()
        {
            var result = manager.DeletePaymentMethod(paymentMethodModel);

            return result;
        }
    }
}
