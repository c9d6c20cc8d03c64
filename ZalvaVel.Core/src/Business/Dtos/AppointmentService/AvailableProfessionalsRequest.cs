/*
 * Query body for available professionals. The date, service, IPS and city codes are plain strings
 * sent under Spanish keys, and nothing here parses or checks them.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class AvailableProfessionalsRequest
    {
        [JsonProperty("fechaInicioCita")]
        public string DateStartAppointment { get; set; }

        [JsonProperty("codigoServicio")]
        public string CodeService { get; set; }

        [JsonProperty("codigoIps")]
        public string CodeIPS { get; set; }

        [JsonProperty("codigoCiudad")]
        public string CodeCity { get; set; }
    }
}
