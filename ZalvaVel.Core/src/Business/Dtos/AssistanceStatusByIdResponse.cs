/*
 * Status of one assistance looked up by its uuid: dates, status text, insured id and risk, a
 * response code and message, and the services created for it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceStatusByIdResponse
    {
        [JsonProperty("cdUuid")]
        public string Id { get; set; }

        /// <summary>
        /// Dates stay as strings, so any comparison or sorting needs parsing by the caller.
        /// </summary>
        [JsonProperty("feCreacion")]
        public string CreationDate { get; set; }

        [JsonProperty("feActualizacion")]
        public string UpdateDate { get; set; }

        [JsonProperty("dsEstado")]
        public string Status { get; set; }

        [JsonProperty("dniAsegurado")]
        public string InsuredId { get; set; }

        [JsonProperty("dsRiesgo")]
        public string Plate { get; set; }

        [JsonProperty("dsMensajeRespuesta")]
        public string Message { get; set; }

        [JsonProperty("cdMensajeRespuesta")]
        public string StatusCode { get; set; }

        [JsonProperty("serviciosCreados")]
        public IList<string> CreatedService { get; set; } 
    }
    
}
