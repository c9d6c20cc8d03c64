/*
 * One answered question inside AssistanceServiceRequest.Questions, holding its id, the chosen
 * answer and the assistance category, all as strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceRequestQuestion
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("respuestaSeleccionada")]
        public string Answer { get; set; }

        [JsonProperty("categoriaAsistencia")]
        public string Category { get; set; }
    }
}
