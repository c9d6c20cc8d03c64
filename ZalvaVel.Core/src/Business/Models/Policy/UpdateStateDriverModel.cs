/*
 * Request data for changing a driver's state on a policy, with the driver identified by document
 * type and number.
 */
namespace ZalvaVel.Core.Business.Models.Policy
{
    public class UpdateStateDriverModel
    {
        public string PolicyNumber { get; set; }
        public string State { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
    }
}
