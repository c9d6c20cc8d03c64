/*
 * One headquarters with its code, name and city, plus the services it offers as a list of Service
 * code and description pairs; a missing servicios key leaves the list null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Headquarter
    {
        [JsonProperty("codigo")]
        public string Id { get; set; }

        [JsonProperty("nombre")]
        public string Name { get; set; }

        [JsonProperty("nombreCiudad")]
        public string City { get; set; }

        [JsonProperty("codigoCiudad")]
        public string CityCode { get; set; }

        [JsonProperty("servicios")]
        public List<Service> ServicesList { get; set; }
    }
}
