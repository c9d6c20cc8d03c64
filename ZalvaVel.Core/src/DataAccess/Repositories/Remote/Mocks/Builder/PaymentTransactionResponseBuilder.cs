/*
 * Produces PaymentTransactionResponse objects combining transaction identifiers, date and time
 * strings, a status, a reference, an overall amount and a list of payment details. With methods
 * overwrite single fields and return the same builder. Build copies the current values, including
 * the amount and detail references, into a new response.
 */
using ZalvaVel.Core.Business.Dtos.Payments;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class PaymentTransactionResponseBuilder
    {
        private string idTransaction = "550105882247";
        private string source = "IPSRDS";
        private string date = "2020-06-04";
        private string time = "10:54:44";
        private string status = "CANCELADO";
        /// <summary>
        /// reference uses the same default as PaymentDetailBuilder's reference, so a default detail
        /// added through WithDetail matches the default transaction.
        /// </summary>
        private string reference = "8749474";
        private PaymentAmount amount = new PaymentAmountBuilder().Build();
        /// <summary>
        /// detail starts as an empty list rather than null, so a default response has zero details.
        /// That one list instance is shared by every response built without WithDetail.
        /// </summary>
        private List<PaymentDetail> detail = new List<PaymentDetail>();

        public PaymentTransactionResponseBuilder WithIdTransaction(string idTransaction)
        {
            this.idTransaction = idTransaction;
            return this;
        }

        public PaymentTransactionResponseBuilder WithSource(string source)
        {
            this.source = source;
            return this;
        }

        public PaymentTransactionResponseBuilder WithDate(string date)
        {
            this.date = date;
            return this;
        }

        public PaymentTransactionResponseBuilder WithTime(string time)
        {
            this.time = time;
            return this;
        }

        public PaymentTransactionResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }

        public PaymentTransactionResponseBuilder WithReference(string reference)
        {
            this.reference = reference;
            return this;
        }

        public PaymentTransactionResponseBuilder WithAmount(PaymentAmount amount)
        {
            this.amount = amount;
            return this;
        }

        /// <summary>
        /// The given list is stored by reference, and no total is checked against the details'
        /// amounts.
        /// </summary>
        public PaymentTransactionResponseBuilder WithDetail(List<PaymentDetail> detail)
        {
            this.detail = detail;
            return this;
        }

        public PaymentTransactionResponse Build()
        {
            return new PaymentTransactionResponse
            {
                IdTransaction = idTransaction,
                Source = source,
                Date = date,
                Time = time,
                Status = status,
                Reference = reference,
                Amount = amount,
                Detail = detail
            };
        }
    }
}
