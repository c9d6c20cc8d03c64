/*
 * Appointment flows: Default (0) or MedicalCare (1), so an unset value reads as Default.
 */
namespace ZalvaVel.Core.Business.Models.Appointments.Enumerations
{
    public enum AppointmentFlow
    {
        Default,
        MedicalCare
    }
}
