/*
 * Supplies CreateDriverResponse objects filled with sample driver, address and policy data for
 * mock remote calls. Every field is public and preset, and each With method assigns one of them
 * and returns this builder, so a caller can chain overrides or write the fields directly before
 * Build. Build copies all seventeen values into a new response, so later changes to the builder
 * leave earlier responses untouched.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
   public class CreateDriverResponseBuilder
    {
		/// <summary>
		/// Fields are public, so code can set them without the With methods; both routes affect the
		/// next Build equally.
		/// </summary>
		public string driverId = "1";
		public string name = "Andres";
		public string lastName = "Lopez";
		/// <summary>
		/// Document type and gender are short codes passed through as given; nothing here limits
		/// them to a known set.
		/// </summary>
		public string documentType = "C";
		public string documentNumber = "1234567890";
		/// <summary>
		/// Dates are kept as plain strings and never parsed here, so any text, including a
		/// malformed date, goes into the response unchanged.
		/// </summary>
		public string birthDate = "1997-11-27";
		public string gender = "M";
		public string mail = "test@test.com";
		public string address = "Crr 123";
		public string addressType = "Residencial";
		public string municipality = "Bello";
		public string department = "Antioquia";
		public string country = "Colombia";
		public string state = "activo";
		public string lastUpdateDate = "2021-11-27";
		/// <summary>
		/// Policy number is a string, so leading zeros or non-digit characters survive into the
		/// response.
		/// </summary>
		public string policyNumber = "90000099999";
		/// <summary>
		/// No initializer, so Editable is false unless WithEditable(true) is called.
		/// </summary>
		public bool editable;

		public CreateDriverResponseBuilder WithDriverId(string driverId)
		{
				this.driverId = driverId;
                return this;
        }
		
public CreateDriverResponseBuilder WithName(string name)
		{
				this.name = name;
                return this;
        }
		
public CreateDriverResponseBuilder WithLastName(string lastName)
		{
				this.lastName = lastName;
                return this;
        }
		
public CreateDriverResponseBuilder WithDocumentType(string documentType)
		{
				this.documentType = documentType;
                return this;
        }
		
public CreateDriverResponseBuilder WithDocumentNumber(string documentNumber)
		{
				this.documentNumber = documentNumber;
                return this;
        }
		
public CreateDriverResponseBuilder WithBirthDate(string birthDate)
		{
				this.birthDate = birthDate;
                return this;
        }
		
public CreateDriverResponseBuilder WithGender(string gender)
		{
				this.gender = gender;
                return this;
        }
		
public CreateDriverResponseBuilder WithMail(string mail)
		{
				this.mail = mail;
                return this;
        }
		
public CreateDriverResponseBuilder WithAddress(string address)
		{
				this.address = address;
                return this;
        }
		
public CreateDriverResponseBuilder WithAddressType(string addressType)
		{
				this.addressType = addressType;
                return this;
        }
		
public CreateDriverResponseBuilder WithMunicipality(string municipality)
		{
				this.municipality = municipality;
                return this;
        }
		
public CreateDriverResponseBuilder WithDepartment(string department)
		{
				this.department = department;
                return this;
        }
		
public CreateDriverResponseBuilder WithCountry(string country)
		{
				this.country = country;
                return this;
        }
		
public CreateDriverResponseBuilder WithState(string state)
		{
				this.state = state;
                return this;
        }
		
public CreateDriverResponseBuilder WithLastUpdateDate(string lastUpdateDate)
		{
				this.lastUpdateDate = lastUpdateDate;
                return this;
        }
		
public CreateDriverResponseBuilder WithPolicyNumber(string policyNumber)
		{
				this.policyNumber = policyNumber;
                return this;
        }
		
public CreateDriverResponseBuilder WithEditable(bool editable)
		{
				this.editable = editable;
                return this;
        }
		
        /// <summary>
        /// Builds one response from the current field values; it can be called repeatedly, and each
        /// call reflects the overrides made so far.
        /// </summary>
        public CreateDriverResponse Build()
		{
			return new CreateDriverResponse
			{
				DriverId = driverId,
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
				Editable = editable
			};
		}
	}
}
