/*
 * Wraps the LocationAddress list that the JSON sends under datosDireccionConsultadaRps.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationAddressContainer
    {
        [JsonProperty("datosDireccionConsultadaRps")]
        public List<LocationAddress> AddressList { get; set; }
    }
}
