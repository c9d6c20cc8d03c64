using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Builds the payment holders that the payment requests are made from.
    /// </summary>
    public class PaymentHolderHelper
    {
        /// <summary>
        /// The source code the payment services know the app's medical appointments by.
        /// </summary>
        private const string PaymentSource = "IPSRDS";

        public PaymentHolder CreateRequestReference(string paymentReference)
        {
            return new PaymentHolder { Reference = paymentReference, Source = PaymentSource };
        }

        public PaymentHolder CreateRequestHistoryPayment(string documentNumber)
        {
            return new PaymentHolder { DocumentNumber = documentNumber, Source = PaymentSource };
        }
    }
}
