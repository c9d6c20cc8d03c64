/*
 * Adds a refund requirement's code, name and ID to the selected-file fields it inherits.
 */
namespace ZalvaVel.Core.Business.Models.Refunds
{
    public class RefundRequirement : RefundSelectedRequirement
    {
        public string RequirementCode { get; set; }
        public string RequirementName { get; set; }
        public string IdRequirement { get; set; }
    }
}
