/*
 * Fluent builder for a mock RegisterBankAccountResponse whose two fields start with sample values
 * and can each be replaced through a With method. Build maps cdMessage to CodeMessage and message
 * to ResponseMessage, names that differ between the builder and the response.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class RegisterBankAccountResponseBuilder
    {
        private string cdMessage = "00";
        private string message = "Se ingresó la información como PENDIENTE para su posterior ejecución.";

        public RegisterBankAccountResponseBuilder WithCdMessage(string cdMessage)
        {
            this.cdMessage = cdMessage;
            return this;
        }

        public RegisterBankAccountResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public RegisterBankAccountResponse Build() => new RegisterBankAccountResponse
        {
            CodeMessage = cdMessage,
            ResponseMessage = message
        };
    }
}
