/*
 * Gathers an account id, a branch, a policy, a date and a service for a claim request. None of the
 * properties carry JSON key mappings.
 */
using System;
using ZalvaVel.Core.Business.Dtos.ClaimService;

namespace ZalvaVel.Core.Business.Dtos
{
    public class ClaimRequestWrapper
    {
        public string AccountId { get; set; }
        public string Branch { get; set; }
        public string Policy { get; set; }
        public DateTime Date { get; set; }
        public string Service { get; set; }
    }
}
