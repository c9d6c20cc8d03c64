/*
 * Groups appointments by calendar day and puts a made-up header entry in front of each day's
 * items, so a list can show one separator per day. Each header carries the formatted day text in
 * DateFilter and is marked by the "Header" constant, stored in Code for pending appointments and
 * in Id for available ones. RemoveHeadersOfPendingAppointments filters those markers out again,
 * and so returns only the real pending appointments.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos.AppointmentService;

namespace ZalvaVel.Core.Business.Helpers
{
    public class AppointmentHelper
    {
        readonly ConvertHelper dateHelper;
        private const string Header = "Header";

        public AppointmentHelper()
        {
            this.dateHelper = new ConvertHelper();
        }

        public IEnumerable<PendingAppointment> OrderPendingAppointmentByDate(PendingAppointmentListResponse pendingAppointments)
        {
            // The header's Date is the day at midnight, so the OrderBy places it first in its day.
            // An item at exactly 00:00 ties with the header, and the stable sort keeps it after
            // the header because the header is concatenated first. For example, items at 9:00 and
            // 14:00 on one day come out as header, 9:00, 14:00.
            return pendingAppointments.Appointments
                .GroupBy(x => x.Date.Date, (x) => x)
                .Select(x =>
                    new[]
                    {
                        new PendingAppointment { DateFilter = dateHelper.DateHeaderFormat(x.Key), Date = x.Key, Code = Header }
                    }.Concat(x.Select(y => y))).SelectMany(x => x)
                .OrderBy(x => x.Date);
        }

        public IEnumerable<AvailableAppointment> OrderAvailableAppointmentByDate(IEnumerable<AvailableAppointment> availableAppointments)
        {
            return availableAppointments
                .GroupBy(x => x.Date.Date, (x) => x)
                .Select(x =>
                    new[]
                    {
                        new AvailableAppointment { DateFilter = dateHelper.DateHeaderFormat(x.Key), Date = x.Key, Id = Header }
                    }.Concat(x.Select(y => y))).SelectMany(x => x)
                .OrderBy(x => x.Date);
        }

        /// <summary>
        /// Keeps every entry whose Code is not "Header", in its original order, so a real
        /// appointment that has that code would also be dropped.
        /// </summary>
        public List<PendingAppointment> RemoveHeadersOfPendingAppointments(List<PendingAppointment> appointmentsConverted)
        {
            var appointmentsWithoutHeaders = new List<PendingAppointment>();

            for (int i = 0; i < appointmentsConverted.Count(); i++)
            {
                if (appointmentsConverted[i].Code != Header)
                {
                    appointmentsWithoutHeaders.Add(appointmentsConverted[i]);
                }
            }
            return appointmentsWithoutHeaders;
        }
    }
}
