/*
 * Wraps the listaInformacionAsistencia array of assistance records, each read as a
 * LicensePlateResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class PolicyHistoryContainer
    {
        [JsonProperty("listaInformacionAsistencia")]
        public IEnumerable<LicensePlateResponse> LicensePlates { get; set; }
    }
}
