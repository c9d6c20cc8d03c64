/*
 * Wraps a PolicyInfo with a flag for showing its detail. Both values are fixed at construction.
 */
namespace ZalvaVel.Core.Business.Models.Policy
{
    public class PolicyInfoExtended
    {
        public PolicyInfo PolicyInfo { get; }
        public bool ShowDetail { get; }

        public PolicyInfoExtended(PolicyInfo policyInfo, bool showDetail)
        {
            PolicyInfo = policyInfo;
            ShowDetail = showDetail;
        }
    }
}
