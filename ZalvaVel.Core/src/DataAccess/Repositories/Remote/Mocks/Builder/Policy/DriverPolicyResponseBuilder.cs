/*
 * Supplies DriverPolicyResponse objects holding a sample driver linked to a policy, for use in
 * mock remote responses. All seventeen fields are public with preset values; each With method
 * replaces one and returns this builder for chaining, and Build copies the current values into a
 * new response. Its fields mirror CreateDriverResponseBuilder, except that the driver id is an int
 * and the editable flag is named editableState.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
   public class DriverPolicyResponseBuilder
    {
		/// <summary>
		/// An int here, unlike the string driver id of CreateDriverResponseBuilder; any int,
		/// including 0 or a negative, is accepted.
		/// </summary>
		public int idDriver = 1;
		public string name = "Carlos";
		public string lastName = "Perez";
		public string documentType = "C";
		public string documentNumber = "1002000000";
		public string birthDate = "1993-09-01";
		public string gender = "M";
		public string mail = "test@test.com";
		public string address = "calle falsa 123";
		public string addressType = "business";
		public string municipality = "Guarne";
		public string department = "Antioquia";
		public string country = "Colombia";
		/// <summary>
		/// State is free text; the default differs from the "activo" used by
		/// CreateDriverResponseBuilder, and the With method accepts any value.
		/// </summary>
		public string state = "PENDIENTE AGREGAR";
		/// <summary>
		/// Timestamp with date and minutes, kept as a string and copied to the response without
		/// parsing.
		/// </summary>
		public string lastUpdateDate = "2020-09-25 19:12";
		/// <summary>
		/// Policy number, like the other identifiers here, is a string with no format check.
		/// </summary>
		public string policyNumber = "900000000029";
		/// <summary>
		/// Defaults to false because it has no initializer.
		/// </summary>
		public bool editableState;

		public DriverPolicyResponseBuilder WithIdDriver(int idDriver)
		{
				this.idDriver = idDriver;
                return this;
        }
		
	public DriverPolicyResponseBuilder WithName(string name)
		{
				this.name = name;
                return this;
        }
		
public DriverPolicyResponseBuilder WithLastName(string lastName)
		{
				this.lastName = lastName;
                return this;
        }
		
public DriverPolicyResponseBuilder WithDocumentType(string documentType)
		{
				this.documentType = documentType;
                return this;
        }
		
public DriverPolicyResponseBuilder WithDocumentNumber(string documentNumber)
		{
				this.documentNumber = documentNumber;
                return this;
        }
		
public DriverPolicyResponseBuilder WithBirthDate(string birthDate)
		{
				this.birthDate = birthDate;
                return this;
        }
		
public DriverPolicyResponseBuilder WithGender(string gender)
		{
				this.gender = gender;
                return this;
        }
		
public DriverPolicyResponseBuilder WithMail(string mail)
		{
				this.mail = mail;
                return this;
        }
		
public DriverPolicyResponseBuilder WithAddress(string address)
		{
				this.address = address;
                return this;
        }
		
public DriverPolicyResponseBuilder WithAddressType(string addressType)
		{
				this.addressType = addressType;
                return this;
        }
		
public DriverPolicyResponseBuilder WithMunicipality(string municipality)
		{
				this.municipality = municipality;
                return this;
        }
		
public DriverPolicyResponseBuilder WithDepartment(string department)
		{
				this.department = department;
                return this;
        }
		
public DriverPolicyResponseBuilder WithCountry(string country)
		{
				this.country = country;
                return this;
        }
		
public DriverPolicyResponseBuilder WithState(string state)
		{
				this.state = state;
                return this;
        }
		
public DriverPolicyResponseBuilder WithLastUpdateDate(string lastUpdateDate)
		{
				this.lastUpdateDate = lastUpdateDate;
                return this;
        }
		
public DriverPolicyResponseBuilder WithPolicyNumber(string policyNumber)
		{
				this.policyNumber = policyNumber;
                return this;
        }
		
public DriverPolicyResponseBuilder WithEditableState(bool editableState)
		{
				this.editableState = editableState;
                return this;
        }
		
        /// <summary>
        /// Reads the fields at call time, so direct field writes and earlier With calls both show
        /// in the result, while earlier responses keep their values.
        /// </summary>
        public DriverPolicyResponse Build()
		{
			return new DriverPolicyResponse
			{
				IdDriver = idDriver,
				Name = name,
				LastName = lastName,
				DocumentType = documentType,
				DocumentNumber = documentNumber,
				BirthDate = birthDate,
				Gender = gender,
				Mail = mail,
				Address = address,
				AddressType = addressType,
				Municipality = municipality,
				Department = department,
				Country = country,
				State = state,
				LastUpdateDate = lastUpdateDate,
				PolicyNumber = policyNumber,
				EditableState = editableState
			};
		}
	}
}
