/*
 * Describes one service that can be claimed for a refund: its code, group, name, claim type and
 * whether it has a default protection.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RefundService
    {
        [JsonProperty("codigoServicio")]
        public string CDServiceType { get; set; }

        [JsonProperty("grupoServicio")]
        public string ServiceGroup { get; set; }

        [JsonProperty("nombreServicio")]
        public string DSServiceType { get; set; }

        [JsonProperty("tipoReclamacion")]
        public string ClaimType { get; set; }

        /// <summary>
        /// A missing key leaves this false.
        /// </summary>
        [JsonProperty("tieneAmparoDefecto")]
        public bool IsDefaultProtection { get; set; }
    }
}
