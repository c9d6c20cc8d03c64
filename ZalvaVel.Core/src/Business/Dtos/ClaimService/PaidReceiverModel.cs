/*
 * Person receiving a claim payment, with identity, split name parts and phone under Spanish keys.
 */
namespace ZalvaVel.Core.Business.Dtos.ClaimService
{
    using Newtonsoft.Json;

    public class PaidReceiverModel
    {
        /// <summary>
        /// Typed as a string rather than a bool, so no bool conversion happens for the endorsement
        /// flag.
        /// </summary>
        [JsonProperty("esEndoso")]
        public string IsEndorsement { get; set; }

        [JsonProperty("tipoDocumento")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("dni")]
        public string Dni { get; set; }

        [JsonProperty("primerNombre")]
        public string FirstName { get; set; }

        [JsonProperty("segundoNombre")]
        public string SecondName { get; set; }

        [JsonProperty("primerApellido")]
        public string FirstLastName { get; set; }

        [JsonProperty("segundoApellido")]
        public string SecondLastName { get; set; }

        [JsonProperty("telefono")]
        public string Phone { get; set; }
    }
}
