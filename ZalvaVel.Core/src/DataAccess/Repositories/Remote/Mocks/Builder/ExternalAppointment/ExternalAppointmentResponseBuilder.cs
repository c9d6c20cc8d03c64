/*
 * Fluent builder for an ExternalAppointmentResponse; With methods each replace one field and
 * return the builder, and Build copies the four current values into a new response.
 */
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment
{
    public class ExternalAppointmentResponseBuilder
    {
        private string appointmentCode = "123";
        private string status = "creada";
        /// <summary>
        /// Appointment value and message have no initializer, so they stay null in built responses
        /// unless set; only code and status have canned defaults.
        /// </summary>
        private string appointmentValue;
        private string message;

        public ExternalAppointmentResponseBuilder WithAppointmentCode(string appointmentCode)
        {
            this.appointmentCode = appointmentCode;
            return this;
        }

        public ExternalAppointmentResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }

        public ExternalAppointmentResponseBuilder WithAppointmentValue(string appointmentValue)
        {
            this.appointmentValue = appointmentValue;
            return this;
        }

        public ExternalAppointmentResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        /// <summary>
        /// Each call yields a new object, so one builder can produce several responses with
        /// different values.
        /// </summary>
        public ExternalAppointmentResponse Build()
        {
            return new ExternalAppointmentResponse
            {
                AppointmentCode = appointmentCode,
                Status = status,
                AppointmentValue = appointmentValue,
                Message = message
            };
        }
    }
}
