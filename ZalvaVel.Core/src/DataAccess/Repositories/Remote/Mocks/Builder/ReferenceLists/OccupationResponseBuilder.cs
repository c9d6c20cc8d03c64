/*
 * Fluent builder for an OccupationResponse holding a code and description, both with canned
 * defaults. The fields are public and can be assigned directly or via the With methods, which
 * return the builder; Build makes a new response from the current values on each call.
 */
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class OccupationResponseBuilder
    {
        public string occupationCode = "OC0159";
        public string occupationDescription = "FLORISTERIA";

        public OccupationResponseBuilder WithOccupationCode(string occupationCode)
        {
            this.occupationCode = occupationCode;
            return this;
        }

        public OccupationResponseBuilder WithOccupationDescription(string occupationDescription)
        {
            this.occupationDescription = occupationDescription;
            return this;
        }

        public OccupationResponse Build()
        {
            return new OccupationResponse()
            {
                OccupationCode = occupationCode,
                OccupationDescription = occupationDescription                       
            };                      
        }
    }
}
