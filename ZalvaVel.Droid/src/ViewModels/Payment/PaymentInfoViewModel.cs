using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Droid.ViewModels.Payment
{
    /// <summary>
    /// Opens the payment of an appointment: the gateway's transaction id and checkout address.
    /// </summary>
    public class PaymentInfoViewModel : BaseResponseHandler<PaymentInfo>
    {
        private readonly AppointmentPaymentManager manager;
        private PaymentHolder holder;

        public PaymentInfoViewModel()
        {
            manager = new AppointmentPaymentManager();
        }

        public void SetRequest(PaymentHolder holder)
        {
            this.holder = holder;
        }

        protected override BaseResponse<PaymentInfo> LoadInBackground()
        {
            return manager.GetPaymentInfo(holder);
        }
    }
}
