/*
 * Builds a CreditCardDeleteResponse carrying a single Message, preset to a fixed Spanish
 * debtor-update text that WithMessage can override; each Build returns a fresh object from the
 * current value.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class CreditCardDeleteResponseBuilder
    {
        private string message = "Se actualiza el deudor .";

        public CreditCardDeleteResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public CreditCardDeleteResponse Build()
        {
            return new CreditCardDeleteResponse
            {
                Message = message
            };
        }
    }
}
