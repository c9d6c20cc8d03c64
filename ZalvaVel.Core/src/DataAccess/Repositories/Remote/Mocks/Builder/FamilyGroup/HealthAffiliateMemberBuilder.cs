/*
 * Builds HealthAffiliateMember objects for mock remote repositories. Document type, document
 * number and the four name parts each start with a sample value. Each With method replaces one of
 * them and returns the builder for chaining, and Build copies all six into a new member.
 */
using ZalvaVel.Core.Business.Dtos.HealthHelp;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class HealthAffiliateMemberBuilder
    {
        string DocumentType = "C";
        string DocumentNumber = "43209598";
        string FirstName = "LAURA";
        string SecondName = "SOFIA";
        string FirstSurname = "CASTRO";
        /// <summary>
        /// This default holds two words in one string. The builder never splits or joins name
        /// parts, so each is passed through as given.
        /// </summary>
        string SecondSurname = "MEJIA ORTIZ";

        public HealthAffiliateMemberBuilder WithDocumentType(string documentType)
        {
            DocumentType = documentType;
            return this;
        }

        public HealthAffiliateMemberBuilder WithDocumentNumber(string documentNumber)
        {
            DocumentNumber = documentNumber;
            return this;
        }

        public HealthAffiliateMemberBuilder WithFirstName(string firstName)
        {
            FirstName = firstName;
            return this;
        }

        public HealthAffiliateMemberBuilder WithSecondName(string secondName)
        {
            SecondName = secondName;
            return this;
        }

        public HealthAffiliateMemberBuilder WithFirstSurname(string firstSurname)
        {
            FirstSurname = firstSurname;
            return this;
        }

        public HealthAffiliateMemberBuilder WithSecondSurname(string secondSurname)
        {
            SecondSurname = secondSurname;
            return this;
        }

        /// <summary>
        /// Returns a new member on each call. No field is validated, so null or empty values pass
        /// through.
        /// </summary>
        public HealthAffiliateMember Build()
        {
            return new HealthAffiliateMember
            {
                DocumentType = DocumentType,
                DocumentNumber = DocumentNumber,
                FirstName = FirstName,
                SecondName = SecondName,
                FirstSurname = FirstSurname,
                SecondSurname = SecondSurname
            };
        }

    }
}
