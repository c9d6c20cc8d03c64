/*
 * Holds a payment's long Id together with its reference, process URL and transaction id string.
 */
namespace ZalvaVel.Core.Business.Models.Payments
{
    public class PaymentInfo
    {
        public long Id { get; set; }

        public string Reference { get; set; }

        public string ProcessUrl { get; set; }

        public string IdTransaction { get; set; }
    }
}
