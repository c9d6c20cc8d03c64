using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.UpdatePersonalData
{    
    /// <summary>
    /// Dto para fijar los datos personales del User.
    /// </summary>  
    public class PersonalData
    {        
        /// <summary>
        /// Tipo de documento
        /// </summary>
        [JsonProperty("tipoIdentificacion")]
        public string DocumentType { get; set; }

        /// <summary>
        /// Número de documento
        /// </summary>
        [JsonProperty("numeroIdentificacion")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Primer Nombre
        /// </summary>
        [JsonProperty("nombre1")]
        public string FirstName { get; set; }

        /// <summary>
        /// Segundo Nombre
        /// </summary>
        [JsonProperty("nombre2")]
        public string SecondName { get; set; }

        /// <summary>
        /// Primer Apellido
        /// </summary>
        [JsonProperty("apellido1")]
        public string FirstLastName { get; set; }

        /// <summary>
        /// Segundo Apellido
        /// </summary>
        [JsonProperty("apellido2")]
        public string SecondLastName { get; set; }

        /// <summary>
        /// Fecha Nacimiento
        /// </summary>
        [JsonProperty("fechaNacimiento")]
        public string BirthDate { get; set; }

        /// <summary>
        /// Medio de Conacto
        /// </summary>
        [JsonProperty("medioContacto")]
        public List<string> ContactMedium;

        /// <summary>
        /// Celular
        /// </summary>
        [JsonProperty("celular")]
        public string CellPhone { get; set; }

        /// <summary>
        /// Contacto alternativo
        /// </summary>
        [JsonProperty("contactoAlternativo")]
        public bool AlternateContact;

        /// <summary>
        /// Direcciones
        /// </summary>
        [JsonProperty("direcciones")]
        public List<AddressData> Address { get; set; }

    }
}
