/*
 * Links a device id to a plate and a plate id read from JSON, and extends BaseDto, whose members
 * are inherited as well.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationPlate : BaseDto
    {
        [JsonProperty("idDispositivo")]
        public string Device { get; set; }

        [JsonProperty("placa")]
        public string Plate { get; set; }

        [JsonProperty("placaId")]
        public string PlateId { get; set; }
    }
}
