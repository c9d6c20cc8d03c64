using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Payment
{
    /// <summary>
    /// The payments made under a document number. SetRequest must run before loading.
    /// </summary>
    public class PaymentHistoryViewModel : BaseResponseHandler<IEnumerable<PaymentTransactionResponse>>
    {
        private readonly AppointmentPaymentManager manager;
        private string documentNumber;

        public PaymentHistoryViewModel()
        {
            manager = new AppointmentPaymentManager();
        }

        public void SetRequest(string documentNumber)
        {
            this.documentNumber = documentNumber;
        }

        protected override BaseResponse<IEnumerable<PaymentTransactionResponse>> LoadInBackground()
        {
            return manager.GetPaymentHistory(documentNumber);
        }
    }
}
