/*
 * Builds the same InfoPolicy type as InfoPolicyBuilder, but with filled-in sample defaults and a
 * policy number, which InfoPolicyBuilder leaves unassigned. Each With method overwrites one field
 * and returns the builder, and Build copies all six values into a new InfoPolicy.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
	public class PolicyInformationWithCoveragesBuilder
	{
	    private string planName = "NUEVOS PRODUCTOS AUTOPLUS";
		private bool valid = true;
		/// <summary>
		/// Dates are plain strings passed through without parsing, so their format is whatever the
		/// caller supplies.
		/// </summary>
		private string iniDate = "2017/11/03";
		private string endDate = "2018/01/15";
        /// <summary>
        /// Starts empty and is shared by reference with every policy built until WithCoverages
        /// replaces it.
        /// </summary>
        private List<Coverage> coverages = new List<Coverage>();
        private string policyNumber = "10000000000";

        public PolicyInformationWithCoveragesBuilder WithPlanName(string planName)
        {
            this.planName = planName;
            return this;
        }

        public PolicyInformationWithCoveragesBuilder WithValid(bool valid)
        {
            this.valid = valid;
            return this;
        }

        public PolicyInformationWithCoveragesBuilder WithIniDate(string iniDate)
        {
            this.iniDate = iniDate;
            return this;
        }

        public PolicyInformationWithCoveragesBuilder WithEndDate(string endDate)
        {
            this.endDate = endDate;
            return this;
        }

		public PolicyInformationWithCoveragesBuilder WithCoverages(List<Coverage> coverages)
		{
			this.coverages = coverages;
			return this;
		}

		public PolicyInformationWithCoveragesBuilder WithPolicyNumber(string policyNumber)
		{
			this.policyNumber = policyNumber;
			return this;
		}

		/// <summary>
		/// Returns a new InfoPolicy on each call. The validity flag is not derived from the dates.
		/// </summary>
		public InfoPolicy Build()
        {
            return new InfoPolicy
            {
                PlanName = planName,
                Valid = valid,
                IniDate = iniDate,
                EndDate = endDate,
                Coverages = coverages,
                PolicyNumber = policyNumber,
            };
        }
    }
}
