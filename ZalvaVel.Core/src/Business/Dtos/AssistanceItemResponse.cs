/*
 * Wraps the records array of a response, each entry deserialized as a NewExpedient; a missing key
 * leaves Records null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceItemResponse
    {
        [JsonProperty("records")]
        public List<NewExpedient> Records { get; set; }
    }
}
