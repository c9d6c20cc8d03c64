/*
 * Holds one free timeslot from the external appointment service. Its fechaCita, horaInicio,
 * horaFin, codigoAgenda and codigoPrestacion keys match those of ExternalAppointmentRequest, so a
 * found slot's values line up with a booking request. The professional and the ips come as nested
 * objects.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ExternalAppointment
{
    /// <summary>
    /// Model for the response returned when an available timeslot is found
    /// </summary>
    public class ExternalAvailabilityResponse
    {
        [JsonProperty("fechaCita")]
        public string Date { get; set; }

        [JsonProperty("horaInicio")]
        public string StartHour { get; set; }
        
        [JsonProperty("horaFin")]
        public string EndHour { get; set; }
        
        [JsonProperty("profesional")]
        public ExternalProfessional Professional { get; set; }
        
        [JsonProperty("ips")]
        public Ips Ips { get; set; }
        
        [JsonProperty("codigoAgenda")]
        public string DiaryCode { get; set; }
        
        [JsonProperty("codigoPrestacion")]
        public string LendingCode { get; set; }
        
    }
}
