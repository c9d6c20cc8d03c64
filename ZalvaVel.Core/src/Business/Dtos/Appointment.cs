/*
 * Carries one booked appointment as exchanged in JSON, linking the professional, service,
 * headquarters and patient of a slot. Every property except DateFilter is bound to a Spanish key
 * through JsonProperty.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Appointment : BaseDto
    {
        [JsonProperty("codigoCita")]
        public string Id { get; set; }

        /// <summary>
        /// Json.NET parses this into a DateTime; a key left out yields DateTime.MinValue.
        /// </summary>
        [JsonProperty("fechaCita")]
        public DateTime Date { get; set; }

        /// <summary>
        /// An int here, while NewAppointmentRequest carries the same correlativoHora key as a
        /// string, so copying a slot into a booking needs a conversion, e.g. 3 to "3".
        /// </summary>
        [JsonProperty("correlativoHora")]
        public int HourCorrelative { get; set; }

        [JsonProperty("tipoIdentificacionProfesional")]
        public string ProfessionalIdentificationType { get; set; }

        [JsonProperty("numeroIdentificacionProfesional")]
        public string ProfessionalIdentificationNumber { get; set; }

        [JsonProperty("nombreProfesional")]
        public string ProfessionalName { get; set; }

        [JsonProperty("codigoServicio")]
        public string ServiceCode { get; set; }

        [JsonProperty("nombreServicio")]
        public string ServiceName { get; set; }

        [JsonProperty("codigoIps")]
        public string HeadquarterCode { get; set; }

        [JsonProperty("nombreIps")]
        public string HeadquarterName { get; set; }

        [JsonProperty("observacionCita")]
        public string Observation { get; set; }

        [JsonProperty("tipoIdentificacionPaciente")]
        public string PatientIdentificationType { get; set; }

        [JsonProperty("numeroIdentificacionPaciente")]
        public string PatientIdentificationNumber { get; set; }

        /// <summary>
        /// JsonIgnore keeps it out of the JSON in both directions, so it exists only in memory and
        /// is null after deserializing.
        /// </summary>
        [JsonIgnore]
        public string DateFilter { get; set; }
    }
}
