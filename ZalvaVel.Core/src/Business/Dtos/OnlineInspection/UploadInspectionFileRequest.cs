/*
 * Describes a file about to be uploaded for an inspection: its sequence, name, extension and
 * classification.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class UploadInspectionFileRequest
    {
        /// <summary>
        /// Country is set to "57" here and has a private setter, so code outside the class cannot
        /// change it after construction.
        /// </summary>
        public UploadInspectionFileRequest()
        {
            Country = "57";
        }

        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("cdPais")]
        public string Country { get; private set; }

        [JsonProperty("nombreArchivo")]
        public string Name { get; set; }

        [JsonProperty("extensionArchivo")]
        public string Extension { get; set; }

        [JsonProperty("cdClasificacion")]
        public string Type { get; set; }
    }
}
