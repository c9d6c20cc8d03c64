/*
 * Residence data of a patient, nested in BasePatient under ubicacion: municipality, department,
 * address and home phone, all as strings.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Location
    {
        [JsonProperty("municipioResidencia")]
        public string City { get; set; }
        [JsonProperty("departamentoResidencia")]
        public string Province { get; set; }
        [JsonProperty("direccionResidencia")]
        public string HomeAddress { get; set; }
        [JsonProperty("telefonoResidencia")]
        public string HomePhone { get; set; }
    }
}
