/*
 * Summarises a policy: plan name, a validity flag, start and end dates kept as strings, its
 * Coverage list and the policy number. It has no JSON key mappings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class InfoPolicy
    {
        public string PlanName { get; set; }
        public bool Valid { get; set; }
        public string IniDate { get; set; }
        public string EndDate { get; set; }

        public List<Coverage> Coverages { get; set; }
        public string PolicyNumber { get; set; }
    }
}
