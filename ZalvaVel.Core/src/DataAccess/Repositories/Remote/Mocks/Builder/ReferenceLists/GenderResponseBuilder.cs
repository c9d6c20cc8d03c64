/*
 * Fluent builder for a GenderResponse: a code and description with defaults, public fields that
 * can also be set directly, With methods that return the builder for chaining, and a Build that
 * copies both values into a new response.
 */
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class GenderResponseBuilder
    {
        public string genderCode = "M";
        public string genderDescription = "MASCULINO";

        public GenderResponseBuilder WithGenderCode(string genderCode)
        {
            this.genderCode = genderCode;
            return this;
        }

        public GenderResponseBuilder WithGenderDescription(string genderDescription)
        {
            this.genderDescription = genderDescription;
            return this;
        }

        public GenderResponse Build()
        {
            return new GenderResponse()
            {
                GenderCode = genderCode,
                GenderDescription = genderDescription
            };
        }
    }
}
