/*
 * Describes one policy coverage by its service, events and event relation text.
 */
namespace ZalvaVel.Core.Business.Models.Policy
{
    public class PolicyCoverage
    {
        public string ServiceDescription { get; set; }
        public string EventsDescription { get; set; }
        public string EventRelation { get; set; }
    }
}
