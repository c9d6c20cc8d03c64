/*
 * Builds HealthContractCoverage objects for mock remote repositories. Its four fields are public,
 * and all but the date start with sample values; each With method replaces one field and returns
 * the builder.
 */
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
	public class HealthContractCoverageBuilder
	{
        public String Description = "1800-003-TERAPIA FÍSICA";
        /// <summary>
        /// Amount and Balance are strings, so the builder does no numeric parsing; both defaults
        /// hold the same value.
        /// </summary>
        public String Amount = "63325";
        public String Balance = "63325";
        /// <summary>
        /// No initializer, so the date is DateTime.MinValue unless WithInsuredEffectiveDate is
        /// called.
        /// </summary>
        public DateTime InsuredEffectiveDate;

        public HealthContractCoverageBuilder WithDescription(String description)
        {
            Description = description;
            return this;
        }

        /// <summary>
        /// Sets Amount; it is the only With method here for that field.
        /// </summary>
        public HealthContractCoverageBuilder WithHealthContracts(String amount)
        {
            Amount = amount;
            return this;
        }

        public HealthContractCoverageBuilder WithBalance(String balance)
        {
            Balance = balance;
            return this;
        }

        public HealthContractCoverageBuilder WithInsuredEffectiveDate(DateTime insuredEffectiveDate)
        {
            InsuredEffectiveDate = insuredEffectiveDate;
            return this;
        }

        public HealthContractCoverage Build()
        {
            return new HealthContractCoverage
            {
                Description = Description,
                Amount = Amount,
                Balance = Balance,
                InsuredEffectiveDate = InsuredEffectiveDate
            };
        }
    }
}
