/*
 * Reports, for a sequence, whether the file was loaded, as a string flag under snCargado.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class UploadInspectionFileResponse
    {
        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("snCargado")]
        public string Loaded { get; set; }
    }
}
