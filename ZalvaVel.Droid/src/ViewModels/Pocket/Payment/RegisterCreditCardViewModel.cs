/*
 * Registers a credit card through PaymentManager on the background load, using the request held by
 * the view model, and reports the responses through the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket.Payment
{
    public class RegisterCreditCardViewModel : BaseResponseHandler<IEnumerable<CreditCardInscriptionResponse>>
    {
        private readonly PaymentManager paymentManager;
        private CreditCardInscriptionRequest creditCardInscriptionRequest;

        public RegisterCreditCardViewModel()
        {
            paymentManager = new PaymentManager();
            // Starts with an empty request instead of null, so a load run before SetRequest sends
            // an empty object.
            creditCardInscriptionRequest = new CreditCardInscriptionRequest();
        }

        /// <summary>
        /// Replaces the default request entirely; passing null here discards it.
        /// </summary>
        public void SetRequest(CreditCardInscriptionRequest creditCardInscriptionRequest)
        {
            this.creditCardInscriptionRequest = creditCardInscriptionRequest;
        }

        protected override BaseResponse<IEnumerable<CreditCardInscriptionResponse>> LoadInBackground()
        {
            return paymentManager.RegisterCreditCard(creditCardInscriptionRequest);
        }
    }
}
