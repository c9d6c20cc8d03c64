/*
 * Produces HealthMember objects for mock responses, starting from fixed default values kept in
 * private fields at the end of the class. Each With method overwrites one field and returns the
 * builder, so calls chain, and Build copies the current field values into a new HealthMember. The
 * fields keep their values between Build calls, so one builder can make several members that
 * differ only in what was changed in between.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class HealthMemberBuilder
    {
        public HealthMemberBuilder WithDocumentType(string documentType)
        {
            this.documentType = documentType;
            return this;
        }

        public HealthMemberBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }

        public HealthMemberBuilder WithName(string name) 
        {
            this.name = name;
            return this;
        }

        public HealthMemberBuilder WithLastName(string lastName)
        {
            this.lastName = lastName;
            return this;
        }

        /// <summary>
        /// The birth date stays a string and reaches HealthMember without parsing or a format
        /// check, so any text is accepted.
        /// </summary>
        public HealthMemberBuilder WithBirthDate(string birthDate)
        {
            this.birthDate = birthDate;
            return this;
        }

        public HealthMemberBuilder WithGender(string gender)
        {
            this.gender = gender;
            return this;
        }

        public HealthMemberBuilder WithContractPlanDescription(string contractPlanDescription)
        {
            this.contractPlanDescription = contractPlanDescription;
            return this;
        }

        /// <summary>
        /// Replaces the product list with the caller's list object instead of adding to the default
        /// empty one; passing null stores null in the builder.
        /// </summary>
        public HealthMemberBuilder WithProducts(List<string> products)
        {
            Products = products;
            return this;
        }


        public HealthMember Build()
        {
            return new HealthMember
            {
                DocumentNumber = documentNumber,
                DocumentType = documentType,
                Name = name,
                LastName = lastName,
                BirthDate = birthDate,
                Gender = gender,
                Products = Products,
                ContractPlanDescription = contractPlanDescription
            };
        }

        /// <summary>
        /// These defaults apply when the matching With method is never called, and
        /// FamilyGroupResponseBuilder relies on them for its default owner.
        /// </summary>
        private string documentType = "C";
        private string documentNumber = "98111111";
        private string name = "LAURA";
        private string lastName = "RAMIREZ";
        private string birthDate = "2000-02-21";
        private string gender = "F";
        private string contractPlanDescription = "Póliza";
        /// <summary>
        /// One list is created per builder, and it is passed to every member built without
        /// WithProducts.
        /// </summary>
        private List<string> Products = new List<string>();
    }
}
