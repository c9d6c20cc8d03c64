/*
 * Holds a user account record read from JSON. The JsonProperty attributes map each Spanish key
 * onto an English property name, and SalesforceDto carries a sequence of these records.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class AccountResponse
    {
        [JsonProperty("nombre")]
        public string Name { get; set; }

        [JsonProperty("nombreCompleto")]
        public string FullName { get; set; }

        [JsonProperty("genero")]
        public string Gender { get; set; }

        [JsonProperty("correoElectronico")]
        public string PersonEmail { get; set; }

        [JsonProperty("celular")]
        public string PersonMobilePhone { get; set; }

        [JsonProperty("telefono")]
        public string PersonHomePhone { get; set; }
    }
}
