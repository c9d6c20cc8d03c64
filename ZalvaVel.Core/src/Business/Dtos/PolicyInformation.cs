/*
 * Policy block of AssistanceInformation: RamoCode plus policy and certificate numbers.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class PolicyInformation
    {
        [JsonProperty("codigoRamo")]
        public string RamoCode { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET keeps whatever JSON value arrives, such as a string, a
        /// number as long, or a nested JObject.
        /// </summary>
        [JsonProperty("numeroPoliza")]
        public object PolicyNumber { get; set; }

        [JsonProperty("numeroCertificado")]
        public object CertificateNumber { get; set; }
    }
}
