/*
 * Wraps a list of LicensePlateResponse objects in a PolicyHistoryContainer. WithPolicyHistory
 * stores the list, and Build passes that same reference on.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
	public class PolicyHistoryContainerBuilder
	{
        /// <summary>
        /// Null until WithPolicyHistory is called, so calling Build first yields a container with
        /// null LicensePlates.
        /// </summary>
        List<LicensePlateResponse> licensePlates;
        public PolicyHistoryContainerBuilder WithPolicyHistory(List<LicensePlateResponse> licensePlates)
        {
            this.licensePlates = licensePlates;
            return this;
        }

        public PolicyHistoryContainer Build()
        {
            return new PolicyHistoryContainer
            {
                LicensePlates = licensePlates
            };
        }
    }
}
