/*
 * Defines the JSON body for booking an external appointment: date, start and end hour, diary and
 * lending codes, and a nested patient given by document type and number. Every value is a string
 * under a Spanish wire name, so no date or hour format is checked here.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ExternalAppointment
{
    public class ExternalPatient
    {
        [JsonProperty("tipoDocumento")]
        public string DocumentType { get; set; }
        
        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

    }

    /// <summary>
    /// Model for an external appointment request
    /// </summary>
    public class ExternalAppointmentRequest
    {        
        /// <summary>
        /// La fecha de la cita.
        /// </summary>
        [JsonProperty("fechaCita")]
        public string Date { get; set; }

        [JsonProperty("horaInicio")]
        public string StartHour { get; set; }

        [JsonProperty("horaFin")]
        public string EndHour { get; set; }

        [JsonProperty("codigoAgenda")]
        public string DiaryCode { get; set; }

        [JsonProperty("codigoPrestacion")]
        public string LendingCode { get; set; }

        /// <summary>
        /// Written as a nested object under paciente; if left null, Newtonsoft's default settings
        /// write paciente as null.
        /// </summary>
        [JsonProperty("paciente")]
        public ExternalPatient Patient { get; set; }

    }
}
