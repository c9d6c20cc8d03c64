/*
 * Top-level assistance request body: the answered questions under preguntas and the nested
 * information blocks under informacionAsistencia.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceServiceRequest
    {
        [JsonProperty("preguntas")]
        public IEnumerable<AssistanceRequestQuestion> Questions { get; set; }

        [JsonProperty("informacionAsistencia")]
        public AssistanceInformation AssistanceInformation { get; set; }
    }
}
