/*
 * Answer to an assistance request: the uuid assigned to it and the list of services as strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceServiceResponse
    {
        [JsonProperty("servicios")]
        public IList<string> Services { get; set; } 

        [JsonProperty("uuid")]
        public string Uuid { get; set; }
    }
}
