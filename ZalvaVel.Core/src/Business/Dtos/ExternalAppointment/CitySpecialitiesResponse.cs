using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ExternalAppointment
{
    /// <summary>
    /// Model for the response of the specialities by city
    /// </summary>
    public class CitySpecialitiesResponse
    {
        /// <summary>
        /// Code del departamento
        /// </summary>
        [JsonProperty("codigo")]
        public string Code { get; set; }

        /// <summary>
        /// Nombre de la ciudad
        /// </summary>
        [JsonProperty("nombre")]
        public string Name { get; set; }

        /// <summary>
        /// Lista de las especialidades por esa ciudad
        /// </summary>
        [JsonProperty("especialidades")]
        public List<Speciality> Specialties { get; set; }
    }

    /// <summary>
    /// The code binds "codigo" and the name binds "descripcion", not "nombre".
    /// </summary>
    public class Speciality
    {
        /// <summary>
        /// Code de la especialidad
        /// </summary>
        [JsonProperty("codigo")]
        public string Code { get; set; }

        /// <summary>
        /// Nombre la especialidad
        /// </summary>
        [JsonProperty("descripcion")]
        public string Description { get; set; }
    }
}
