/*
 * Patient fields shared by Patient and by the patient block of NewAppointmentRequest:
 * identification, nested residence Location, contact data and consent flags.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class BasePatient
    {
        [JsonProperty("tipoIdentificacionPaciente")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroIdentificacion")]
        public string DocumentNumber { get; set; }

        [JsonProperty("ubicacion")]
        public Location Location { get; set; }

        [JsonProperty("celular")]
        public string MobilePhoneNumber { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// The two consent flags are bools, so a missing key reads as false, meaning no
        /// authorization.
        /// </summary>
        [JsonProperty("autorizaSMS")]
        public bool SmsAuthorized { get; set; }

        [JsonProperty("autorizaEmail")]
        public bool EmailAuthorized { get; set; }
    }
}
