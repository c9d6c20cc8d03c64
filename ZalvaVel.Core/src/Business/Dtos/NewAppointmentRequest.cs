/*
 * Body for booking an appointment: the chosen slot, professional, service, headquarters and plan,
 * plus the patient as a nested BasePatient object.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class NewAppointmentRequest
    {
        /// <summary>
        /// Date, time and hour correlative are all strings here, whereas Appointment holds the date
        /// as a DateTime and the correlative as an int, so values copied from an Appointment must
        /// be formatted first.
        /// </summary>
        [JsonProperty("fechaCita")]
        public string Date { get; set; }

        [JsonProperty("horaInicioCita")]
        public string Time { get; set; }

        [JsonProperty("correlativoHora")]
        public string HourCorrelative { get; set; }

        [JsonProperty("tipoIdentificacionProfesional")]
        public string ProfessionalDocumentType { get; set; }

        [JsonProperty("numeroIdentificacionProfesional")]
        public string ProfessionalDocumentNumber { get; set; }

        [JsonProperty("codigoServicio")]
        public string ServiceCode { get; set; }

        [JsonProperty("codigoIps")]
        public string HeadquarterCode { get; set; }

        [JsonProperty("nombrePlan")]
        public string PlanName { get; set; }

        [JsonProperty("codigoPlan")]
        public string PlanCode { get; set; }

        [JsonProperty("paciente")]
        public BasePatient Patient { get; set; }
    }
}
