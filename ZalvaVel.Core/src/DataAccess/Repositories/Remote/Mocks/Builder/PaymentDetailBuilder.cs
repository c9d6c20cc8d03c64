/*
 * Produces PaymentDetail objects. Document, year, date, society and reference start as fixed
 * strings, and the amount comes from PaymentAmountBuilder's default. With methods overwrite single
 * fields and return the same builder, and Build copies the current values into a new detail.
 */
using ZalvaVel.Core.Business.Dtos.Payments;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class PaymentDetailBuilder
    {
        private string document = "9006745372";
        private string year = "2020";
        private string date = "2020-06-04";
        private string society = "2200";
        private string reference = "8749474";
        /// <summary>
        /// The default amount is created once per builder. Every detail built without WithAmount
        /// shares that one PaymentAmount instance, so changing its properties affects all of them.
        /// </summary>
        private PaymentAmount Amount = new PaymentAmountBuilder().Build();

        public PaymentDetailBuilder WithDocument(string document)
        {
            this.document = document;
            return this;
        }

        public PaymentDetailBuilder WithYear(string year)
        {
            this.year = year;
            return this;
        }

        public PaymentDetailBuilder WithDate(string date)
        {
            this.date = date;
            return this;
        }

        public PaymentDetailBuilder WithSociety(string society)
        {
            this.society = society;
            return this;
        }

        public PaymentDetailBuilder WithReference(string reference)
        {
            this.reference = reference;
            return this;
        }

        public PaymentDetailBuilder WithAmount(PaymentAmount amount)
        {
            Amount = amount;
            return this;
        }

        public PaymentDetail Build()
        {
            return new PaymentDetail
            {
                Document = document,
                Year = year,
                Date = date,
                Society = society,
                Reference = reference,
                Amount = Amount
            };
        }
    }
}
