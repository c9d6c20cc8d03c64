/*
 * Fluent builder for RefundRequirement objects. The With methods each replace one of the three
 * string fields and return the builder for chaining, and Build creates a new RefundRequirement
 * from the current values. Fields that are never set keep their defaults.
 */
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundRequirementBuilder
    {
        private string requirementCode = "0000";
        private string requirementName = "COPIA DE LAS FACTURAS";
        private string idRequirement = "IdRequerimiento";

        public RefundRequirementBuilder WithRequerimentCode(string requirementCode)
        {
            this.requirementCode = requirementCode;
            return this;
        }

        public RefundRequirementBuilder WithRequerimentName(string requirementName)
        {
            this.requirementName = requirementName;
            return this;
        }

        /// <summary>
        /// The method names keep the spelling Requeriment, while the fields and properties they set
        /// are spelled Requirement.
        /// </summary>
        public RefundRequirementBuilder WithIdRequeriment(string idRequirement)
        {
            this.idRequirement = idRequirement;
            return this;
        }

        public RefundRequirement Build()
        {
            return new RefundRequirement
            {
                RequirementCode = requirementCode,
                RequirementName = requirementName,
                IdRequirement = idRequirement
            };
        }
    }
}
