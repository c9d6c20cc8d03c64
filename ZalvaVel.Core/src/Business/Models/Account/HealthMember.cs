/*
 * Describes one health member as exchanged in JSON. Newtonsoft maps each property to the Spanish
 * key in its JsonProperty attribute, so renaming a C# property keeps the wire format, but changing
 * an attribute string breaks deserialization.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Account
{
    public class HealthMember : BaseDto
    {
        [JsonProperty("tipoDocumento")]
        public string DocumentType { get; set; }

        [JsonProperty("documento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("nombre")]
        public string Name { get; set; }

        [JsonProperty("apellido")]
        public string LastName { get; set; }

        /// <summary>
        /// The birth date stays a string, and nothing here parses it as a date.
        /// </summary>
        [JsonProperty("fechaNacimiento")]
        public string BirthDate { get; set; }

        [JsonProperty("genero")]
        public string Gender { get; set; }

        [JsonProperty("relacion")]
        public string Relation { get; set; }

        /// <summary>
        /// Stays null, not an empty list, when the JSON has no productos key.
        /// </summary>
        [JsonProperty("productos")]
        public List<string> Products { get; set; }

        [JsonProperty("descripcionPlanContrato")]
        public string ContractPlanDescription { get; set; }
    }
}
