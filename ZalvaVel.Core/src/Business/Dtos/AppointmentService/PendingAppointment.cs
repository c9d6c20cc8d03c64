/*
 * One pending appointment from the appointment service, with nested professional, IPS and service
 * objects. The three JsonIgnore properties are neither written to nor read from JSON, so they only
 * hold values assigned in code.
 */
using System;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class PendingAppointment
    {
        [JsonProperty("codigoCita")]
        public string Code { get; set; }

        /// <summary>
        /// Newtonsoft parses this into a DateTime, and an absent key leaves DateTime.MinValue.
        /// StartHour stays a raw string.
        /// </summary>
        [JsonProperty("fechaCita")]
        public DateTime Date { get; set; }

        [JsonProperty("horaInicio")]
        public string StartHour { get; set; }

        [JsonProperty("profesional")]
        public ExternalProfessional Professional { get; set; }

        [JsonProperty("ips")]
        public Ips Ips { get; set; }

        [JsonProperty("servicio")]
        public Service Service { get; set; }

        [JsonProperty("interno")]
        public bool IsInternal { get; set; }

        [JsonProperty("cancelable")]
        public bool CanBeCancelled { get; set; }

        [JsonIgnore]
        public AppointmentTypeToSchedule AppointmentTypeToSchedule { get; set; }

        [JsonIgnore]
        public string AppointmentPagerIntent { get; set; }

        [JsonIgnore]
        public string DateFilter { get; set; }
    }
}
