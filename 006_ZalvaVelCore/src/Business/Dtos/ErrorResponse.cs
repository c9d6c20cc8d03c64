using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Error body of the services: {"error": {"errors": [{"domain", "reason", "location", "type"}], "code", "message"}}.
    /// </summary>
    public class ErrorResponse
    {
        [JsonProperty("error")]
        public ErrorContent Error { get; set; }
    }

    public class ErrorContent
    {
        [JsonProperty("errors")]
        public List<ErrorDetail> Errors { get; set; }

        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class ErrorDetail
    {
        [JsonProperty("domain")]
        public string Domain { get; set; }

        [JsonProperty("reason")]
        public string Reason { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
