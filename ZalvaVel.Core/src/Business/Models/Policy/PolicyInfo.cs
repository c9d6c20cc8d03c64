/*
 * Summarizes a policy: plan name, start and end dates as text, three month counts, a display
 * status, the coverages and the policy number. The month counts are set by the producer and not
 * derived from each other here.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Policy
{
    public class PolicyInfo
    {
        public string PlanName { get; set; }
        public string IniDate { get; set; }
        public string EndDate { get; set; }
        public int MaxMonths { get; set; }
        public int RemainingMonths { get; set; }
        public int DifferenceMonths { get; set; }
        public PolicyStatus PolicyStatus { get; set; }
        public IEnumerable<PolicyCoverage> Coverages { get; set; }
        public string PolicyNumber { get; set; }
    }
}
