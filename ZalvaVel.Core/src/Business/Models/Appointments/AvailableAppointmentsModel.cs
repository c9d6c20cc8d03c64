/*
 * Wraps a sequence of available appointments together with a flag saying whether the list can be
 * refreshed.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Appointments
{
    public class AvailableAppointmentsModel
    {
        public bool CanRefresh { get; set; }
        public IEnumerable<AvailableAppointment> Appointments { get; set; }
    }
}
