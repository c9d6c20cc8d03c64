/*
 * Fetches the user's payment methods through PaymentManager on the background load. It needs no
 * input, and the base handler reports the list.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket.Payment
{
    public class PaymentMethodsViewModel : BaseResponseHandler<IEnumerable<PaymentMethodModel>>
    {
        private readonly PaymentManager manager;

        public PaymentMethodsViewModel()
        {
            manager = new PaymentManager();
        }

        protected override BaseResponse<IEnumerable<PaymentMethodModel>> LoadInBackground()
        {
            var result = manager.FetchPaymentsMethods();

            return result;
        }
    }
}
