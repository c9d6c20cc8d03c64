/*
 * Produces PaymentAmount objects that pair a currency code with a total. PaymentDetailBuilder and
 * PaymentTransactionResponseBuilder use it for their default amounts.
 */
using ZalvaVel.Core.Business.Dtos.Payments;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class PaymentAmountBuilder
    {
        private string currency = "COP";
        /// <summary>
        /// total is a double, so fractional amounts pass through Build without rounding.
        /// </summary>
        private double total = 15000.0;

        public PaymentAmountBuilder WithCurrency(string currency)
        {
            this.currency = currency;
            return this;
        }

        public PaymentAmountBuilder WithTotal(double total)
        {
            this.total = total;
            return this;
        }

        public PaymentAmount Build()
        {
            return new PaymentAmount
            {
                Currency = currency,
                Total = total
            };
        }
    }
}
