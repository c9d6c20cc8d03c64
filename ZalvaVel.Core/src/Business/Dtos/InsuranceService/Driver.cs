/*
 * Driver data for an insurance policy in five shapes: the full driver profile, a create request
 * and its response, a driver-per-policy response, and a state change request. Each maps English
 * properties to Spanish JSON keys and keeps dates, codes and phone numbers as unparsed strings.
 * Key names differ between some shapes, so JSON written for one type does not always fill the same
 * properties in another.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
    /// <summary>
    /// Full driver profile with contact data, preferred currency, score, kilometers and state.
    /// Phones and emails are separate fields, and the address is a nested object.
    /// </summary>
    public class Driver
    {
        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("tipoDocumento")]
        public string DocumentType { get; set; }

        [JsonProperty("nombreTipoDocumento")]
        public string DocumentTypeName { get; set; }

        [JsonProperty("tipoTelefonoPrincipal")]
        public string PrincipalPhoneType { get; set; }

        [JsonProperty("numeroCasa")]
        public string HomeNumber { get; set; }

        [JsonProperty("numeroTrabajo")]
        public string WorkNumber { get; set; }

        [JsonProperty("numeroCelular")]
        public string MobileNumber { get; set; }

        [JsonProperty("direccionCorreoElectronicoUno")]
        public string EmailOne { get; set; }

        [JsonProperty("direccionCorreoElectronicoDos")]
        public string EmailTwo { get; set; }

        [JsonProperty("monedaPreferida")]
        public string PreferredCurrency { get; set; }

        [JsonProperty("primerNombre")]
        public string FirstName { get; set; }

        [JsonProperty("segundoNombre")]
        public string SecondName { get; set; }

        /// <summary>
        /// Read from apellido, while the request and response types below use primerApellido.
        /// </summary>
        [JsonProperty("apellido")]
        public string FirstSurname { get; set; }

        [JsonProperty("segundoApellido")]
        public string SecondSurname { get; set; }

        [JsonProperty("codigoGenero")]
        public string GenderCode { get; set; }

        [JsonProperty("codigoEstadoCivil")]
        public string MaritalStatusCode { get; set; }

        /// <summary>
        /// Score and Kilometers are strings, so numeric values arrive as text and no arithmetic
        /// happens here.
        /// </summary>
        [JsonProperty("score")]
        public string Score { get; set; }

        [JsonProperty("kilometros")]
        public string Kilometers { get; set; }

        [JsonProperty("estado")]
        public string State { get; set; }

        /// <summary>
        /// LastUpdateDate and ChangeStateDate are strings, so no date format is enforced on read.
        /// </summary>
        [JsonProperty("fechaUltimaActualizacion")]
        public string LastUpdateDate { get; set; }

        /// <summary>
        /// A nested InsuredVehicleOwnerAddress object, unlike the flat address strings in the types
        /// below.
        /// </summary>
        [JsonProperty("direccion")]
        public InsuredVehicleOwnerAddress Address { get; set; }

        /// <summary>
        /// A missing editable key reads as false.
        /// </summary>
        [JsonProperty("editable")]
        public bool EditableState { get; set; }

        [JsonProperty("fechaEfectivaCambioEstado")]
        public string ChangeStateDate { get; set; }
    }

    /// <summary>
    /// Body for creating a driver on a policy, with the address as a flat string plus its type,
    /// municipality, department and country fields.
    /// </summary>
    public class CreateDriverRequest
    {
        [JsonProperty("primerNombre")]
        public string Name { get; set; }

        [JsonProperty("primerApellido")]
        public string LastName { get; set; }

        /// <summary>
        /// Sent as tipoIdentificacion, whereas Driver reads tipoDocumento.
        /// </summary>
        [JsonProperty("tipoIdentificacion")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("fechaNacimiento")]
        public string BirthDate { get; set; }

        [JsonProperty("direccion")]
        public string Address { get; set; }

        [JsonProperty("genero")]
        public string Gender { get; set; }

        [JsonProperty("correoElectronico")]
        public string Mail { get; set; }

        [JsonProperty("tipoDireccion")]
        public string AddressType { get; set; }

        [JsonProperty("municipio")]
        public string Municipality { get; set; }

        [JsonProperty("departamento")]
        public string Department { get; set; }

        [JsonProperty("pais")]
        public string Country { get; set; }

        [JsonProperty("numeroPoliza")]
        public string PolicyNumber { get; set; }

    }

    /// <summary>
    /// Driver as listed under a policy. It shares the keys of CreateDriverResponse but reads
    /// idConductor as an int, so a non-numeric id makes deserialization fail.
    /// </summary>
    public class DriverPolicyResponse
    {
        [JsonProperty("idConductor")]
        public int IdDriver { get; set; }

        [JsonProperty("primerNombre")]
        public string Name { get; set; }

        [JsonProperty("primerApellido")]
        public string LastName { get; set; }

        [JsonProperty("tipoIdentificacion")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("fechaNacimiento")]
        public string BirthDate { get; set; }

        [JsonProperty("genero")]
        public string Gender { get; set; }

        [JsonProperty("correoElectronico")]
        public string Mail { get; set; }

        [JsonProperty("direccion")]
        public string Address { get; set; }

        [JsonProperty("tipoDireccion")]
        public string AddressType { get; set; }

        [JsonProperty("municipio")]
        public string Municipality { get; set; }

        [JsonProperty("departamento")]
        public string Department { get; set; }

        [JsonProperty("pais")]
        public string Country { get; set; }

        [JsonProperty("estado")]
        public string State { get; set; }

        [JsonProperty("fechaUltimaActualizacion")]
        public string LastUpdateDate { get; set; }

        [JsonProperty("numeroPoliza")]
        public string PolicyNumber { get; set; }
        
        /// <summary>
        /// As with Driver.EditableState, an absent editable key reads false.
        /// </summary>
        [JsonProperty("editable")]
        public bool EditableState { get; set; }


    }

    /// <summary>
    /// Request that changes a driver's state on a policy and identifies the driver only by document
    /// type and number.
    /// </summary>
    public class UpdateStateDriverRequest
    {


        [JsonProperty("numeroPoliza")]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Free text; no allowed values are checked here.
        /// </summary>
        [JsonProperty("estado")]
        public  string State { get; set; }

        [JsonProperty("tipoIdentificacion")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

    }

    /// <summary>
    /// Response after creating a driver. It has the same keys as DriverPolicyResponse, except that
    /// idConductor stays a string and the flag property is named Editable.
    /// </summary>
    public class CreateDriverResponse
    {
        /// <summary>
        /// Held as a string, so an id sent as a JSON number such as 42 reads as the text "42".
        /// </summary>
        [JsonProperty("idConductor")]
        public string DriverId { get; set; }

        [JsonProperty("primerNombre")]
        public string Name { get; set; }

        [JsonProperty("primerApellido")]
        public string LastName { get; set; }

        [JsonProperty("tipoIdentificacion")]
        public string DocumentType { get; set; }

        [JsonProperty("numeroDocumento")]
        public string DocumentNumber { get; set; }

        [JsonProperty("fechaNacimiento")]
        public string BirthDate { get; set; }

        [JsonProperty("genero")]
        public string Gender { get; set; }

        [JsonProperty("correoElectronico")]
        public string Mail { get; set; }

        [JsonProperty("direccion")]
        public string Address { get; set; }

        [JsonProperty("tipoDireccion")]
        public string AddressType { get; set; }

        [JsonProperty("municipio")]
        public string Municipality { get; set; }

        [JsonProperty("departamento")]
        public string Department { get; set; }

        [JsonProperty("pais")]
        public string Country { get; set; }

        [JsonProperty("estado")]
        public string State { get; set; }

        [JsonProperty("fechaUltimaActualizacion")]
        public string LastUpdateDate { get; set; }

        [JsonProperty("numeroPoliza")]
        public string PolicyNumber { get; set; }

        [JsonProperty("editable")]
        public bool Editable { get; set; }

    }

   

}
