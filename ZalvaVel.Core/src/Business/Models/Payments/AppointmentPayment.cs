/*
 * A payment tied to an AvailableAppointment that is fixed at construction. Reference and Value
 * come from BasePayment, and Description is free text.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;

namespace ZalvaVel.Core.Business.Models.Payments
{
    public class AppointmentPayment : BasePayment
    {
        public string Description { get; set; }

        public AvailableAppointment Appointment { get; private set; }
        public AppointmentPayment(AvailableAppointment appointment)
        {
            Appointment = appointment;
        }
    }
}
