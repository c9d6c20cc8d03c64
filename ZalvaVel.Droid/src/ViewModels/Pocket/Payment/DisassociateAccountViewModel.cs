using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Pocket.Payment
{
    /// <summary>
    /// Removes the link between an account and a policy. SetRequest must run before loading.
    /// </summary>
    public class DisassociateAccountViewModel : BaseResponseHandler<IEnumerable<AssociateAccountResponse>>
    {
        private readonly PaymentManager paymentManager;
        private AssociateAccountRequest request;

        public DisassociateAccountViewModel()
        {
            paymentManager = new PaymentManager();
        }

        public void SetRequest(AssociateAccountRequest request)
        {
            this.request = request;
        }

        protected override BaseResponse<IEnumerable<AssociateAccountResponse>> LoadInBackground()
        {
            return paymentManager.DisassociateAccount(request);
        }
    }
}
