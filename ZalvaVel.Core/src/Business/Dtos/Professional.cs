/*
 * One professional, identified by document type and number and listed with name and city; the type
 * and number pair with the professional fields of Appointment and NewAppointmentRequest.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Professional
    {
        [JsonProperty("tipoIdentificacion")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroIdentificacion")]
        public string DocumentNumber { get; set; }

        [JsonProperty("nombreProfesional")]
        public string Name { get; set; }

        [JsonProperty("nombreCiudad")]
        public string CityName { get; set; }

        [JsonProperty("codigoCiudad")]
        public string CityCode { get; set; }
    }
}
