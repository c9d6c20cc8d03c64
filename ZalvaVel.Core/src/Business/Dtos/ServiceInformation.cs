/*
 * Service block of AssistanceInformation: device and app identifiers, SMS consent, reason code,
 * risk description, appointment date and hour, and a home damage class code.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class ServiceInformation
    {
        [JsonProperty("codigoDispositivoMovil")]
        public string DeviceInformation { get; set; }

        [JsonProperty("codigoNotificacionPush")]
        public string AppVersion { get; set; }

        [JsonProperty("codigoClienteAplicacionMovil")]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("aceptaRecibirMensajeTexto")]
        public bool AcceptSms { get; set; }

        [JsonProperty("codigoMotivoServicio")]
        public string ReasonCode { get; set; }

        [JsonProperty("descripcionRiesgo")]
        public string RiskDescription { get; set; }

        /// <summary>
        /// Date and hour travel as two separate strings, so their format is set by whoever fills
        /// them.
        /// </summary>
        [JsonProperty("fechaCita")]
        public string AppointmentDate { get; set; }

        [JsonProperty("horaCita")]
        public string AppointmentHour { get; set; }

        [JsonProperty("codigoDeClaseDeDanoHogarYCopropiedades")]
        public string HomeDamageType { get; set; }
    }
}
