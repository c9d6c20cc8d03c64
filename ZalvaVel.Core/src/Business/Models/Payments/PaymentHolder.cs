/*
 * A flat set of fields for starting a payment: credentials, payer identity, IP address, company,
 * return URL and description. Amount is an int, unlike the double Value in BasePayment, so it
 * cannot hold fractional amounts.
 */
namespace ZalvaVel.Core.Business.Models.Payments
{
    public class PaymentHolder
    {
        public string Reference { get; set; }
        public string Source { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentType { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string IpAddress { get; set; }
        public string CompanyId { get; set; }
        public int Amount { get; set; }
        public string ReturnUrl { get; set; }
        public string Description { get; set; }
    }
}
