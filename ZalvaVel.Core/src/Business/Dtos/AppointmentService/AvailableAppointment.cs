/*
 * Extends the base appointment with a time slot and the professional's city for JSON reads and
 * writes. LendingCode has no mapping, so it uses its own name.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class AvailableAppointment : Appointment
    {
        [JsonProperty("horaInicioCita")]
        public string StartHour { get; set; }

        [JsonProperty("horaFinCita")]
        public string EndHour { get; set; }

        [JsonProperty("nombreCiudad")]
        public string ProfessionalCityName { get; set; }
        
        [JsonProperty("codigoCiudad")]
        public string ProfessionalCityCode { get; set; }
        
        public string LendingCode { get; set; }
    }
}
