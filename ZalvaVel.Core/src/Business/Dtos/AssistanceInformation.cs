/*
 * Groups the five information blocks of an assistance request, each serialized as a nested JSON
 * object under its own key; AssistanceServiceRequest pairs this with the answered questions.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceInformation
    {
        [JsonProperty("informacionServicio")]
        public ServiceInformation ServiceInformation { get; set; }

        [JsonProperty("informacionUbicacion")]
        public LocationInformation LocationInformation { get; set; }

        [JsonProperty("informacionSolicitante")]
        public RequesterInformation RequesterInformation { get; set; }

        [JsonProperty("informacionAsegurado")]
        public InsuredInformation InsuredInformation { get; set; }

        [JsonProperty("informacionPoliza")]
        public PolicyInformation PolicyInformation { get; set; }
    }
}
