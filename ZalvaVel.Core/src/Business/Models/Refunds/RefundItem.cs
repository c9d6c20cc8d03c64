/*
 * Display row for one refund request. Every field is a string, including dates and amounts, so
 * values need parsing before any date or numeric use.
 */
namespace ZalvaVel.Core.Business.Models.Refunds
{
    public class RefundItem
    {

		public string StatusColor { get; set; }

		public string StatusName { get; set; }

		public string AttentionDate { get; set; }

		public string RequestDate { get; set; }

		public string Request { get; set; }

		public string BillNumber { get; set; }

		public string Observations { get; set; }

		public string ShortServiceType { get; set; }

        public string LargeShortServiceType { get; set; }

		public string PaidValue { get; set; }

		public string TemporalValue { get; set; }
    }
}
