/*
 * Holds a list of health members, a single member, and the refund being created.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Account;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Refunds
{
    public class CreateRefundModel
    {
        public List<HealthMember> Members { get; set; }
        public HealthMember Member { get; set; }
        public RefundModel Refund { get; set; }
    }
}
