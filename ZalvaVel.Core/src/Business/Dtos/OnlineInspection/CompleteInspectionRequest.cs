/*
 * Carries the contact data sent to complete an inspection, with each property serialized under its
 * Spanish key.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class CompleteInspectionRequest
    {
        /// <summary>
        /// Country is set to "57" here and has a private setter, so code outside the class cannot
        /// change it after construction.
        /// </summary>
        public CompleteInspectionRequest()
        {
            Country = "57";
        }

        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("cdTipoId")]
        public string TypeId { get; set; }

        [JsonProperty("nmIdentificacion")]
        public string Identification { get; set; }

        [JsonProperty("dsCorreo")]
        public string Email { get; set; }

        [JsonProperty("cdTipoDireccion")]
        public string TypeDirection { get; set; }

        [JsonProperty("nmCelular")]
        public string CellPhone { get; set; }

        [JsonProperty("cdPais")]
        public string Country { get; private set; }
    }
}
