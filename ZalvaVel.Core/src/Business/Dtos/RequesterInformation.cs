/*
 * The person requesting an assistance: their relationship code to the insured, identification type
 * and number, two given names, two surnames and up to three phone numbers, all strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RequesterInformation
    {
        [JsonProperty("codigoParentescoSolicitanteConAsegurado")]
        public string RequesterKindshipCode { get; set; }

        [JsonProperty("codigoTipoIdentificacionSolicitante")]
        public string RequesterIdentificationTypeCode { get; set; }

        [JsonProperty("numeroIdentificacionSolicitante")]
        public string RequesterIdentificatioNumber { get; set; }

        [JsonProperty("primerNombreSolicitante")]
        public string RequesterFirstName { get; set; }

        [JsonProperty("segundoNombreSolicitante")]
        public string RequesterSecondName { get; set; }

        [JsonProperty("primerApellidoSolicitante")]
        public string RequesterFirstLastName { get; set; }

        [JsonProperty("segundoApellidoSolicitante")]
        public string RequesterSecondLastName { get; set; }

        /// <summary>
        /// The three phone slots are independent; unused ones stay null and, under Json.NET
        /// defaults, are written as null rather than left out.
        /// </summary>
        [JsonProperty("numeroTelefono1")]
        public string Phone1 { get; set; }

        [JsonProperty("numeroTelefono2")]
        public string Phone2 { get; set; }

        [JsonProperty("numeroTelefono3")]
        public string Phone3 { get; set; }
    }
}
