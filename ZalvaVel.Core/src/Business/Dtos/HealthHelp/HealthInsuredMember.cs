/*
 * Insured member that adds gender, birth date and product code to the affiliate identity. The
 * three query flags are plain bools, so each reads false when its key is missing.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.HealthHelp
{
    public class HealthInsuredMember : HealthAffiliateMember
    {
        [JsonProperty("sexo")]
        public string Gender { get; set; }

        [JsonProperty("fechaNacimiento")]
        public string BirthDate { get; set; }

        [JsonProperty("codigoProducto")]
        public string ProductCode { get; set; }

        [JsonProperty("consultaDatosBasicos")]
        public bool QueryBasicData { get; set; }

        [JsonProperty("consultaAmparos")]
        public bool QueryCoverage { get; set; }

        [JsonProperty("consultaEmi")]
        public bool QueryEmi { get; set; }
    }
}
