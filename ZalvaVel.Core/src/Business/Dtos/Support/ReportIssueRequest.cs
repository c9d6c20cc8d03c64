/*
 * Carries a support message with the sender's email and a nested DeviceInformation object, each
 * under a Spanish key.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Dtos.Support
{
    public class ReportIssueRequest
    {
        [JsonProperty("correo")]
        public string Email { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }

        [JsonProperty("informacionDispositivo")]
        public DeviceInformation DeviceInformation { get; set; }
    }
}
