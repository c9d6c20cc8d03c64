/*
 * Builds an AssociateAccountResponse whose only field, Message, defaults to a fixed Spanish
 * success text; WithMessage replaces it and returns the same builder for chaining, and each Build
 * creates a new response.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class AssociateAccountResponseBuilder
    {
        private string message = "MODIFICACIÓN DEL PRODUCTO CORRECTA";

        public AssociateAccountResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public AssociateAccountResponse Build()
        {
            return new AssociateAccountResponse
            {
                Message = message
            };
        }
    }
}
