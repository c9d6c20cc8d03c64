/*
 * An abstract base that gives every payment a reference string and a double value.
 */
namespace ZalvaVel.Core.Business.Models.Payments
{
    public abstract class BasePayment
    {
        public string Reference { get; set; }

        public double Value { get; set; }
    }
}
