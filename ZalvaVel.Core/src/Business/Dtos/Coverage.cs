/*
 * Maps one coverage row from JSON onto the properties below: risk, service id and description, an
 * event limit and its type, assistance type, effective event count and a message.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Coverage
    {
        [JsonProperty("dsRiesgo")]
        public string Risk { get; set; }

        [JsonProperty("cdServicio")]
        public string ServiceId { get; set; }

        [JsonProperty("dsServicio")]
        public string ServiceDescription { get; set; }

        /// <summary>
        /// MaxEventCount is a string while CurrentEventCount is a float, so a comparison needs a
        /// parse first: for example, "5" must become 5 before 3.0 is checked against it.
        /// </summary>
        [JsonProperty("nmTopeEventos")]
        public string MaxEventCount { get; set; }

        [JsonProperty("cdTipoTopeEventos")]
        public string EventsId { get; set; }

        [JsonProperty("dsTipoTopeEventos")]
        public string EventsDescription { get; set; }

        [JsonProperty("dsTipoAsistencia")]
        public string AssistanceTypeDescription { get; set; }

        /// <summary>
        /// Because float is not nullable, a JSON null here makes deserialization fail, and a
        /// missing key leaves 0.
        /// </summary>
        [JsonProperty("nmEventosEfectivos")]
        public float CurrentEventCount { get; set; }

        [JsonProperty("dsMensaje")]
        public string Message { get; set; }
    }
}
