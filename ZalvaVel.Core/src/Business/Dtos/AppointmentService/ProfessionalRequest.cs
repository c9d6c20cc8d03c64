/*
 * Request for professional availability tied to a patient, a plan and an origin application, on
 * top of service, IPS and city codes.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class ProfessionalRequest
    {
        /// <summary>
        /// Named StartHour, yet it goes out under fechaInicioCita, the same key
        /// AvailableProfessionalsRequest exposes as DateStartAppointment.
        /// </summary>
        [JsonProperty("fechaInicioCita")]
        public string StartHour { get; set; }

        [JsonProperty("codigoServicio")]
        public string ServiceCode { get; set; }

        [JsonProperty("codigoIps")]
        public string IpsCode { get; set; }

        [JsonProperty("tipoIdentificacionPaciente")]
        public string PatientIdentificationType { get; set; }

        [JsonProperty("numeroIdentificacionPaciente")]
        public string PatientIdentificationNumber { get; set; }

        [JsonProperty("codigoPlan")]
        public string PlanCode { get; set; }

        [JsonProperty("aplicacionOrigen")]
        public string OriginApplication { get; set; }

        [JsonProperty("codigoCiudad")]
        public string CityCode { get; set; }
    }
}
