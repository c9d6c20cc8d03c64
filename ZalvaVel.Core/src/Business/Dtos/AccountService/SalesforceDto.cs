/*
 * Wraps a set of AccountResponse records together with a total count and a done flag, each read
 * from its own Spanish JSON key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class SalesforceDto
    {
        [JsonProperty("tamanio")]
        public int TotalSize { get; set; }

        [JsonProperty("realizado")]
        public bool Done { get; set; }

        [JsonProperty("usuarios")]
        public IEnumerable<AccountResponse> Records { get; set; }
    }
}
