/*
 * Returns the inspection sequence with a status and a description, all strings read from Spanish
 * keys.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class CompleteInspectionResponse
    {
        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("estado")]
        public string Status { get; set; }

        [JsonProperty("descripcion")]
        public string Description { get; set; }
    }
}
