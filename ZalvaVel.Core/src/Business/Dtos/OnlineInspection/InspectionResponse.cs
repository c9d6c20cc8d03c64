/*
 * Holds an inspection's sequence along with the person, contact, vehicle and address-type strings
 * read from JSON. The address-type key is spelled cdTipoDirecion and must match exactly.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class InspectionResponse
    {
        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("dsNombrePersona")]
        public string PersonName { get; set; }

        [JsonProperty("dsCorreo")]
        public string Mail { get; set; }

        [JsonProperty("dsCelular")]
        public string Phone { get; set; }

        [JsonProperty("dsVehiculo")]
        public string Vehicle { get; set; }

        [JsonProperty("cdTipoDirecion")]
        public string TypeAddress { get; set; }
    }
}
