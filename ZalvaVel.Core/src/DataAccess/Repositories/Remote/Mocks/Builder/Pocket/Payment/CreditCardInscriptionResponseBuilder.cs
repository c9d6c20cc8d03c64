/*
 * Builds a CreditCardInscriptionResponse holding one Message, which defaults to the same
 * debtor-update text used by the delete-response builder and can be swapped through WithMessage
 * before Build.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class CreditCardInscriptionResponseBuilder
    {
        private string message = "Se actualiza el deudor .";

        public CreditCardInscriptionResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public CreditCardInscriptionResponse Build()
        {
            return new CreditCardInscriptionResponse
            {
                Message = message
            };
        }
    }
}
