/*
 * Fluent builder for an AppointmentPayment. The appointment is passed to the AppointmentPayment
 * constructor, while description, reference and value are set afterwards as properties.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Payment
{
    public class AppointmentPaymentBuilder
    {
        /// <summary>
        /// Description and reference start null and value starts at 0, so they reach the payment
        /// that way unless their With methods are called.
        /// </summary>
        private string description;
        private string reference;
        private double value;
        /// <summary>
        /// Built once per builder from the appointment builder's defaults; WithAvailableAppointment
        /// replaces it, null included.
        /// </summary>
        private AvailableAppointment appointment = new Appointment.AvailableAppointmentBuilder().Build();

        public AppointmentPaymentBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public AppointmentPaymentBuilder WithAvailableAppointment(AvailableAppointment appointment)
        {
            this.appointment = appointment;
            return this;
        }

        public AppointmentPaymentBuilder WithReference(string reference)
        {
            this.reference = reference;
            return this;
        }

        public AppointmentPaymentBuilder WithValue(double value)
        {
            this.value = value;
            return this;
        }

        public AppointmentPayment Build()
        {
            return new AppointmentPayment(appointment)
            {
                Description = description,
                Reference = reference,
                Value = value
            };
        }
    }
}
