/*
 * Fluent builder for RefundRequirementResponse objects. It uses the same code and name defaults as
 * RefundRequirementBuilder but has no id field. Each With method returns the builder, and Build
 * copies both strings into a new response.
 */
using ZalvaVel.Core.Business.Dtos.ClaimService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundRequirementResponseBuilder
    {

        private string requirementCode = "0000";
        private string requirementName = "COPIA DE LAS FACTURAS";

        public RefundRequirementResponseBuilder WithRequerimentCode(string requirementCode)
        {
            this.requirementCode = requirementCode;
            return this;
        }

        public RefundRequirementResponseBuilder WithRequerimentName(string requirementName)
        {
            this.requirementName = requirementName;
            return this;
        }

        public RefundRequirementResponse Build()
        {
            return new RefundRequirementResponse
            {
                RequirementCode = requirementCode,
                RequirementName = requirementName
            };
        }
    }
}
