/*
 * Holds a driver's first and last name, email, phone, alias and priority, mapped from Spanish
 * keys. Priority is a string, so no numeric range is enforced.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    public class AttributesInfoDriving
    {
        [JsonProperty("nombre")]
        public string FirstName { get; set; }

        [JsonProperty("apellido")]
        public string LastName { get; set; }

        [JsonProperty("correo")]
        public string Email { get; set; }

        [JsonProperty("telefono")]
        public string Phone { get; set; }

        [JsonProperty("alias")]
        public string Alias { get; set; }

        [JsonProperty("prioridad")]
        public string Priority { get; set; }
    }
}
