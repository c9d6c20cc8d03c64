/*
 * Associates an account through PaymentManager on the background load, using the request given to
 * SetRequest, and reports the result through the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Pocket.Payment
{
    public class AssociateAccountViewModel : BaseResponseHandler<AssociateAccountResponse>
    {
        private readonly PaymentManager paymentManager;
        private AssociateAccountRequest request;

        public AssociateAccountViewModel()
        {
            paymentManager = new PaymentManager();
        }

        /// <summary>
        /// LoadInBackground sends this stored request, which is null until this is called.
        /// </summary>
        public void SetRequest(AssociateAccountRequest request)
        {
            this.request = request;
        }

        protected override BaseResponse<AssociateAccountResponse> LoadInBackground()
        {
            return paymentManager.AssociateAccount(request);
        }
    }
}
