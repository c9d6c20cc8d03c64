/*
 * Fluent builder for a MunicipalityResponse with a default code and description. The public fields
 * can be set directly or by the chaining With methods; Build copies them into a new response.
 */
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class MunicipalityResponseBuilder
    {
        /// <summary>
        /// Held as a string, so the code's leading zero survives into the response.
        /// </summary>
        public string municipalityCode = "05001"; 
        public string municipalityDescription = "MEDELLÍN";

        public MunicipalityResponseBuilder WithMunicipalityCode(string municipalityCode)
        {
            this.municipalityCode = municipalityCode;
            return this;
        }

        public MunicipalityResponseBuilder WithMunicipalityDescription(string municipalityDescription)
        {
            this.municipalityDescription = municipalityDescription;
            return this;
        }

        public MunicipalityResponse Build()
        {
            return new MunicipalityResponse()
            {
                MunicipalityCode = municipalityCode,
                MunicipalityDescription = municipalityDescription,
            };
        }
    }
}
