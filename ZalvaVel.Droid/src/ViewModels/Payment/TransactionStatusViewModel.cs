using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Payment
{
    /// <summary>
    /// The status of one payment, found by its reference. SetRequest must run before loading.
    /// </summary>
    public class TransactionStatusViewModel : BaseResponseHandler<PaymentTransactionResponse>
    {
        private readonly AppointmentPaymentManager manager;
        private string paymentReference;

        public TransactionStatusViewModel()
        {
            manager = new AppointmentPaymentManager();
        }

        public void SetRequest(string paymentReference)
        {
            this.paymentReference = paymentReference;
        }

        protected override BaseResponse<PaymentTransactionResponse> LoadInBackground()
        {
            return manager.GetTransactionStatus(paymentReference);
        }
    }
}
