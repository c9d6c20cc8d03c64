/*
 * Creates PaymentStatusResponse objects for mocks, defaulting to status "OK" with a Spanish
 * success message; each With method replaces one value and returns the builder for chaining, and
 * Build copies both into a new response.
 */
using ZalvaVel.Core.Business.Dtos.Payments;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class PaymentStatusResponseBuilder
    {
        private string Status = "OK";
        private string Message = "La petición se ha procesado correctamente";

        public PaymentStatusResponseBuilder WithStatus(string status)
        {
            this.Status = status;
            return this;
        }

        public PaymentStatusResponseBuilder WithMessage(string message)
        {
            this.Message = message;
            return this;
        }

        public PaymentStatusResponse Build()
        {
            return new PaymentStatusResponse()
            {
                Status = Status,
                Message = Message
            };
        }
    }
}
