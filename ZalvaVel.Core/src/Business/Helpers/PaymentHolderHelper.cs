using System;
using ZalvaVel.Core.Business.Models.Account;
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

        /// <summary>
        /// The payment of an appointment's copay by the member, coming back to returnUrl. The
        /// amount is whole pesos.
        /// </summary>
        public PaymentHolder CreateRequest(AppointmentPayment payment, HealthMember member, string returnUrl)
        {
            return new PaymentHolder
            {
                Reference = payment.Reference,
                Source = PaymentSource,
                DocumentType = member.DocumentType,
                DocumentNumber = member.DocumentNumber,
                Name = member.Name,
                Surname = member.LastName,
                Amount = Convert.ToInt32(payment.Value),
                ReturnUrl = returnUrl,
                Description = payment.Description
            };
        }

        public PaymentHolder CreateRequestHistoryPayment(string documentNumber)
        {
            return new PaymentHolder { DocumentNumber = documentNumber, Source = PaymentSource };
        }
    }
}
