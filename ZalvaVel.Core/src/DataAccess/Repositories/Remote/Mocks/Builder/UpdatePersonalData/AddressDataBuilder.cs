/*
 * Produces AddressData objects, and PersonalDataBuilder uses it to seed its single default
 * address. Fields start as a residential address with department and municipality codes next to
 * their descriptions, plus an email. With methods overwrite single fields and return the same
 * builder, and Build copies them into a new object.
 */
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.UpdatePersonalData
{
    public class AddressDataBuilder
    {
        /// <summary>
        /// Each code field has a paired description: addressType with addressDescription,
        /// department with departmentDescription, municipality with municipalityDescription. No
        /// method keeps a pair in step, so overriding a code calls for overriding its description
        /// too.
        /// </summary>
        private string addressType = "RS";
        private string addressDescription = "RESIDENCIA";
        private string address = "CALLE 54 # 5109";
        private string department = "05";
        private string departmentDescription = "ANTIOQUIA";
        private string municipality = "1";
        private string municipalityDescription = "ABEJORRAL";
        /// <summary>
        /// email sits on the address record rather than on PersonalData, so each address entry
        /// carries its own email.
        /// </summary>
        private string email = "correo@gmail.com";

        /// <summary>
        /// The constructor does nothing; all defaults come from the field initializers.
        /// </summary>
        public AddressDataBuilder()
        {

        }

        public AddressDataBuilder WithAddressType(string addressType)
        {
            this.addressType = addressType;
            return this;
        }

        public AddressDataBuilder WithAddressDescription(string addressDescription)
        {
            this.addressDescription = addressDescription;
            return this;
        }

        public AddressDataBuilder WithAddress(string address)
        {
            this.address = address;
            return this;
        }

        public AddressDataBuilder WithDepartment(string department)
        {
            this.department = department;
            return this;
        }

        public AddressDataBuilder WithDepartmentDescription(string departmentDescription)
        {
            this.departmentDescription = departmentDescription;
            return this;
        }

        public AddressDataBuilder WithMunicipality(string municipality)
        {
            this.municipality = municipality;
            return this;
        }

        public AddressDataBuilder WithMunicipalityDescription(string municipalityDescription)
        {
            this.municipalityDescription = municipalityDescription;
            return this;
        }

        public AddressDataBuilder WithEmail(string email)
        {
            this.email = email;
            return this;
        }

        public AddressData Build()
        {
            return new AddressData
            {
                AddressType = addressType,
                AddressDescription = addressDescription,
                Address =  address,
                Department = department,
                DepartmentDescription = departmentDescription,
                Municipality = municipality,
                MunicipalityDescription = municipalityDescription,
                Email = email
            };
        }
    }
}
