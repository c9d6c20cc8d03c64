/*
 * Pending-refund filter. With no attributes, each property serializes under its C# name.
 */
namespace ZalvaVel.Core.Business.Dtos.ClaimService
{
    public class PendingRefund
    {
        public string DniMember { get; set; }
        public string InitDate { get; set; }
        public string EndDate { get; set; }
        public string State { get; set; }
    }
}
