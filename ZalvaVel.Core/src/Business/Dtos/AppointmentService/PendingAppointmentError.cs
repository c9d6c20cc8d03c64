/*
 * One error entry from the pending-appointments list, with type, status and message kept as raw
 * strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class PendingAppointmentError
    {
        [JsonProperty("tipo")]
        public string Type { get; set; }

        [JsonProperty("estado")]
        public string Status { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }
    }
}
