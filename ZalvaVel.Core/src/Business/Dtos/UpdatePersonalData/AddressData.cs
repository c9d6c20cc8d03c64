using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.UpdatePersonalData
{        
    /// <summary>
    /// Dto para fijar los datos del Address.
    /// </summary>  
    public class AddressData
    {        
        /// <summary>
        /// Tipo de dirección
        /// </summary>
        [JsonProperty("tipoDireccion")]
        public string AddressType { get; set; }

        /// <summary>
        /// TDescripción de la dirección
        /// </summary>
        [JsonProperty("descripcionDireccion")]
        public string AddressDescription { get; set; }

        /// <summary>
        /// Dirección 
        /// </summary>
        [JsonProperty("direccion")]
        public string Address { get; set; }

        /// <summary>
        /// Departamento
        /// </summary>
        [JsonProperty("departamento")]
        public string Department { get; set; }

        /// <summary>
        /// Descripción departamento
        /// </summary>
        [JsonProperty("descripcionDepartamento")]
        public string DepartmentDescription { get; set; }

        /// <summary>
        /// Municipio
        /// </summary>
        [JsonProperty("municipio")]
        public string Municipality { get; set; }

        /// <summary>
        /// Descripción municipio
        /// </summary>
        [JsonProperty("descripcionMunicipio")]
        public string MunicipalityDescription { get; set; }

        /// <summary>
        /// Correo
        /// </summary>
        [JsonProperty("correoElectronico")]
        public string Email { get; set; }
    }
}
