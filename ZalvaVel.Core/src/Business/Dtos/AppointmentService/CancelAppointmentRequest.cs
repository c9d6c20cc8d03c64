/*
 * Body for cancelling an appointment. It holds the appointment code, the external patient object
 * and an internal flag, which is false unless set.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class CancelAppointmentRequest
    {
        [JsonProperty("codigoCita")]
        public string CodeAppointment { get; set; }

        [JsonProperty("paciente")]
        public ExternalPatient Patient { get; set; }

        [JsonProperty("interno")]
        public bool IsInternal { get; set; }
    }
}
