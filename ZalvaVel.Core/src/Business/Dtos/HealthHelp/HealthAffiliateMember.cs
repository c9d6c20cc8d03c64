/*
 * Base identity of a health plan member: document type and number, two given names and two
 * surnames. HealthInsuredMember inherits it, so these keys also appear in insured-member JSON.
 */
namespace ZalvaVel.Core.Business.Dtos.HealthHelp
{
    using Newtonsoft.Json;

    public class HealthAffiliateMember
    {
        [JsonProperty("tipoDocumento")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("primerNombre")]
        public string FirstName { get; set; }

        [JsonProperty("segundoNombre")]
        public string SecondName { get; set; }

        [JsonProperty("primerApellido")]
        public string FirstSurname { get; set; }

        [JsonProperty("segundoApellido")]
        public string SecondSurname { get; set; }
    }
}
