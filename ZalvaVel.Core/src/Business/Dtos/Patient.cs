/*
 * Full patient record built on BasePatient, so it also reads and writes the identification,
 * location, contact and consent keys; it adds names, demographic and affiliation data and validity
 * dates, plus two properties that live only in memory.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Patient : BasePatient
    {
        [JsonProperty("primerNombre")]
        public string FirstName { get; set; }

        [JsonProperty("segundoNombre")]
        public string MiddleName { get; set; }

        [JsonProperty("primerApellido")]
        public string FirstLastName { get; set; }

        [JsonProperty("segundoApellido")]
        public string SecondLastName { get; set; }

        /// <summary>
        /// Every DateTime here is parsed by Json.NET; a key left out yields DateTime.MinValue, and
        /// a JSON null throws because DateTime is not nullable.
        /// </summary>
        [JsonProperty("fechaNacimiento")]
        public DateTime BirthDate { get; set; }

        [JsonProperty("sexo")]
        public string Genre { get; set; }
        [JsonProperty("grupoRH")]
        public string RhGroup { get; set; }

        [JsonProperty("estadoCivil")]
        public string MaritalStatus { get; set; }

        [JsonProperty("zona")]
        public string Zone { get; set; }

        [JsonProperty("fechaIngreso")]
        public DateTime EntryDate { get; set; }

        [JsonProperty("fechaModificacion")]
        public DateTime ModificationDate { get; set; }

        [JsonProperty("convenio")]
        public string Agreement { get; set; }

        [JsonProperty("tipoAfiliado")]
        public string MemberType { get; set; }

        [JsonProperty("estadoUsuario")]
        public string UserStatus { get; set; }

        [JsonProperty("rangoSalarial")]
        public string SalaryRange { get; set; }

        [JsonProperty("regimen")]
        public string Regime { get; set; }

        /// <summary>
        /// Both counters are ints, so a missing key reads as 0.
        /// </summary>
        [JsonProperty("periodosCarencia")]
        public int CarencyPeriod { get; set; }

        [JsonProperty("semanasCC")]
        public int Weeks { get; set; }

        [JsonProperty("fechaInicioVigencia")]
        public DateTime ValidityStartDate { get; set; }

        [JsonProperty("fechaFinVigencia")]
        public DateTime ValidityEndDate { get; set; }

        /// <summary>
        /// JsonIgnore keeps PendingAppointments and Policy out of the JSON both ways, so after
        /// deserializing they stay null until code assigns them.
        /// </summary>
        [JsonIgnore]
        public List<Appointment> PendingAppointments { get; set; }

        [JsonIgnore]
        public HealthPolicy Policy { get; set; }
    }
}
