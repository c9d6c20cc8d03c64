/*
 * Builds an InfoPolicy DTO from a plan name, a validity flag, start and end date strings and a
 * list of Coverage objects. Each With method replaces one field and returns the builder.
 * PolicyNumber is not assigned here, so it keeps whatever default InfoPolicy gives it.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
	public class InfoPolicyBuilder
	{
        string planName = "";
        bool valid = true;
        string iniDate = "";
        string endDate = "";
        /// <summary>
        /// Created once per builder and shared by reference with every InfoPolicy built until
        /// WithCoverages replaces it.
        /// </summary>
        List<Coverage> coverages = new List<Coverage>();
        

        public InfoPolicyBuilder WithPlanName(string planName)
        {
            this.planName = planName;
            return this;
        }

        public InfoPolicyBuilder WithValid(bool valid)
        {
            this.valid = valid;
            return this;
        }

        public InfoPolicyBuilder WithIniDate(string iniDate)
        {
            this.iniDate = iniDate;
            return this;
        }

        public InfoPolicyBuilder WithEndDate(string endDate)
        {
            this.endDate = endDate;
            return this;
        }

        public InfoPolicyBuilder WithCoverages(List<Coverage> coverages)
        {
            this.coverages = coverages;
            return this;
        }

        public InfoPolicy Build()
        {
            return new InfoPolicy
            {
                PlanName = planName,
                Valid = valid,
                IniDate = iniDate,
                EndDate = endDate,
                Coverages = coverages,
            };
        }
    }
}
