/*
 * Turns appointment data into CalendarItem records for the device calendar, one used to add an
 * event and one used to identify an event for deletion. Both combine the appointment date with its
 * start hour through ConvertHelper. They make the event last one hour, set an alert one hour
 * before the start, and fill title, note and location from formatted resource strings.
 */
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    public class CalendarFactory : IFactory
    {
        readonly ConvertHelper dateHelper;

        public CalendarFactory()
        {
            dateHelper = new ConvertHelper();
        }

        public CalendarItem CreateCalendarRequest(AvailableAppointment appointment)
        {
            // Example: a start of 9:00 gives DueDate 10:00 and AlertDate 8:00. A 0:30 start puts
            // the alert at 23:30 on the previous day.
            var startDate = dateHelper.DateTimeWithCustomHour(appointment.Date, appointment.StartHour);
            return new CalendarItem
            {
                EventId = appointment.Id,
                StartDate = startDate,
                DueDate = startDate.AddHours(1),
                HasAlert = true,
                AlertDate = startDate.AddHours(-1),
                Title = string.Format(AppointmentStrings.CalendarTitle, appointment.ServiceName),
                Note = string.Format(AppointmentStrings.CalendarDescription, appointment.ServiceName,appointment.ProfessionalName),
                Location = string.Format(AppointmentStrings.CalendarLocation, appointment.HeadquarterName)
            };
        }

        public CalendarItem DeleteCalendarAppointment(PendingAppointment appointment)
        {
            // EventId comes from Code here rather than Id. Service, Professional and Ips must be
            // non-null, or reading their Name throws.
            var startDate = dateHelper.DateTimeWithCustomHour(appointment.Date, appointment.StartHour);
            return new CalendarItem
            {
                EventId =appointment.Code,
                StartDate = startDate,
                DueDate = startDate.AddHours(1),
                HasAlert = true,
                AlertDate = startDate.AddHours(-1),
                Title = string.Format(AppointmentStrings.CalendarTitle, appointment.Service.Name),
                Note = string.Format(AppointmentStrings.CalendarDescription, appointment.Service.Name, appointment.Professional.Name),
                Location = string.Format(AppointmentStrings.CalendarLocation, appointment.Ips.Name)
            };
        }
    }
}
