/*
 * Maps a JSON reply with Spanish field names to a success flag, a user message, a technical
 * message and a sync date kept as a raw string.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.GTRService
{
    public class GTRFitnessResponse
    {
        [JsonProperty("exito")]
        public bool Success { get; set; }

        [JsonProperty("mensajeUsuario")]
        public string UserMessage { get; set; }

        [JsonProperty("mensajeTecnico")]
        public string TechinacalMessage { get; set; }

        [JsonProperty("fechaSincronizacion")]
        public string SyncDate { get; set; }
    }
}
