/*
 * Describes an appointment type by plan name and code, with its image and hex color.
 */
namespace ZalvaVel.Core.Business.Models.Appointments
{
    public class AppointmentType
    {
        public string PlanName { get; set; }
        public string ImageResource { get; set; }
        public string ImageHexColor { get; set; }
        public string PlanCode { get; set; }
    }
}
