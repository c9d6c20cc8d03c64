/*
 * Identification type code and number of the insured person, nested in AssistanceInformation under
 * informacionAsegurado.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class InsuredInformation
    {
        [JsonProperty("codigoTipoIdentificacionAsegurado")]
        public string InsuredIdentificationTypeCode { get; set; }

        [JsonProperty("numeroIdentificacionAsegurado")]
        public string InsuredIdentificationNumber { get; set; }
    }
}
