/*
 * Envelope for the pending-appointments call, where appointments and errors sit side by side and
 * either list is null if its key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class PendingAppointmentListResponse
    {
        [JsonProperty("citas")]
        public IEnumerable<PendingAppointment> Appointments { get; set; }

        [JsonProperty("errores")]
        public IEnumerable<PendingAppointmentError> Errors { get; set; }
    }
}
