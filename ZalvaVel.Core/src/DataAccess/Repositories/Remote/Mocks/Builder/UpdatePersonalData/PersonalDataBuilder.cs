/*
 * Produces PersonalData objects for the personal-data repository mock. The constructor sets
 * identity, birth date and phone values, an empty contact-medium list and a one-entry address list
 * from AddressDataBuilder. With methods replace single values and return the same builder, and
 * Build copies everything into a new PersonalData. UpdatePersonalDataRepositoryMock answers its
 * default document number with this builder's output.
 */
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.UpdatePersonalData
{
    public class PersonalDataBuilder
    {
        private string documentType;
        private string documentNumber;
        private string firstName;
        private string secondName;
        private string firstLastName;
        private string secondLastName;
        private string birthDate;
        private string celPhone;
        /// <summary>
        /// contactMedium starts as an empty list rather than null, so built data has zero contact
        /// media until WithContactMedium supplies a list.
        /// </summary>
        private List<string> contactMedium;
        /// <summary>
        /// alternateContact is neither initialized nor set in the constructor, so it stays false
        /// unless WithAlternateContact(true) is called.
        /// </summary>
        private bool alternateContact;
        private List<AddressData> address;

        public PersonalDataBuilder()
        {
            documentType = "C";
            documentNumber = "43209598";
            firstName = "Laura";
            secondName = "laura";
            firstLastName = "Ruiz";
            secondLastName = "ruiz";
            // birthDate is plain text with slashes. Build passes it through unparsed, so any
            // format reaches PersonalData.
            birthDate = "02/12/1995";
            celPhone = "3000000002";
            contactMedium = new List<string>();
            // The default lists are created once per builder and Build hands out the same
            // references, so PersonalData objects built from one builder share both lists.
            address = new List<AddressData>() { new AddressDataBuilder().Build() };

        }

        public PersonalDataBuilder WithDocumentType(string documentType)
        {
            this.documentType = documentType;
            return this;
        }

        public PersonalDataBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }

        public PersonalDataBuilder WithFirstName(string firstName)
        {
            this.firstName = firstName;
            return this;
        }

        public PersonalDataBuilder WithSecondName(string secondName)
        {
            this.secondName = secondName;
            return this;
        }

        public PersonalDataBuilder WithFirstLastName(string firstLastName)
        {
            this.firstLastName = firstLastName;
            return this;
        }

        public PersonalDataBuilder WithSecondLastName(string secondLastName)
        {
            this.secondLastName = secondLastName;
            return this;
        }

        public PersonalDataBuilder WithBirthDate(string birthDate)
        {
            this.birthDate = birthDate;
            return this;
        }

        public PersonalDataBuilder WithCelPhone(string celPhone)
        {
            this.celPhone = celPhone;
            return this;
        }

        public PersonalDataBuilder WithContactMedium(List<string> contactMedium)
        {
            this.contactMedium = contactMedium;
            return this;
        }

        public PersonalDataBuilder WithAlternateContact(bool alternateContact)
        {
            this.alternateContact = alternateContact;
            return this;
        }

        public PersonalDataBuilder WithAddress(List<AddressData> address)
        {
            this.address = address;
            return this;
        }

        public PersonalData Build()
        {
            // celPhone feeds the CellPhone property; every other field maps to the property of the
            // same name.
            return new PersonalData
            {
                DocumentType = documentType,
                DocumentNumber = documentNumber,
                FirstName = firstName,
                SecondName = secondName,
                FirstLastName = firstLastName,
                SecondLastName = secondLastName,
                BirthDate = birthDate,
                CellPhone = celPhone,
                ContactMedium = contactMedium,
                AlternateContact = alternateContact,
                Address = address

            };
        }
    }
}
