/*
 * Produces AppointmentAnswerResponse objects for mock remote repositories through a fluent
 * builder. Each With method overwrites one field and returns the same builder so calls can be
 * chained, and Build copies the current fields into a new response. Only code and error start with
 * preset values; status, payment reference, payment value and company code stay null unless set.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class AppointmentAnswerResponseBuilder
    {
        string code = "3843733";
        string error = "CITA CANCELADA CORRECTAMENTE";
        /// <summary>
        /// Left null unless the matching With method is called, so a response built with no
        /// overrides carries null for these four values.
        /// </summary>
        string status;
        string paymentReference;
        string paymentValue;
        string companyCode;

        public AppointmentAnswerResponseBuilder WithCode(string code)
        {
            this.code = code;
            return this;
        }

        public AppointmentAnswerResponseBuilder WithError(string error)
        {
            this.error = error;
            return this;
        }

        public AppointmentAnswerResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }

        public AppointmentAnswerResponseBuilder WithPaymentReference(string paymentReference)
        {
            this.paymentReference = paymentReference;
            return this;
        }

        public AppointmentAnswerResponseBuilder WithPaymentValue(string paymentValue)
        {
            this.paymentValue = paymentValue;
            return this;
        }

        public AppointmentAnswerResponseBuilder WithCompanyCode(string companyCode)
        {
            this.companyCode = companyCode;
            return this;
        }

        /// <summary>
        /// Creates a fresh response from the current fields on each call, so one builder can yield
        /// several responses, and later With calls do not change responses already built.
        /// </summary>
        public AppointmentAnswerResponse Build()
        {
            return new AppointmentAnswerResponse
            {
                Code = code,
                Error = error,
                Status = status,
                PaymentReference = paymentReference,
                PaymentValue = paymentValue,
                CompanyCode = companyCode
            };
        }
    }
}
