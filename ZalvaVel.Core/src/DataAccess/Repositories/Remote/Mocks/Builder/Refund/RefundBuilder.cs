/*
 * Fluent builder for Refund objects. Each With method replaces one field and returns the same
 * builder, so a call such as new RefundBuilder().WithState(x).WithPaidValue(y).Build() changes
 * only those two values and keeps the defaults for the rest. Build copies the fields into a new
 * object on every call.
 */
using System;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundBuilder
    {
        private string state = "AUTORIZADO PARA PAGO";
        /// <summary>
        /// Neither date field has an initializer, so unless its With method is called it holds
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime dateAttention;
        private DateTime requestDate;
        private string requestNumber = "2323232";
        private string invoiceNumber = "5303333";
        private string observations = "Observaciones";
        private string shortServiceType = "Reembolso";
        private string longServiceType = "Reembolso cita";
        /// <summary>
        /// Paid and claimed amounts are kept as strings, so nothing here checks that they are
        /// numeric or that they agree.
        /// </summary>
        private string paidValue = "25000";
        private string claimedValue = "25000";

        public RefundBuilder WithState(string state)
        {
            this.state = state;
            return this;
        }

        public RefundBuilder WithDateAttention(DateTime dateAttention)
        {
            this.dateAttention = dateAttention;
            return this;
        }

        public RefundBuilder WithRequestDate(DateTime requestDate)
        {
            this.requestDate = requestDate;
            return this;
        }

        public RefundBuilder WithRequestNumber(string requestNumber)
        {
            this.requestNumber = requestNumber;
            return this;
        }

        public RefundBuilder WithInvoiceNumber(string invoiceNumber)
        {
            this.invoiceNumber = invoiceNumber;
            return this;
        }

        public RefundBuilder WithObservations(string observations)
        {
            this.observations = observations;
            return this;
        }

        public RefundBuilder WithShortServiceType(string shortServiceType)
        {
            this.shortServiceType = shortServiceType;
            return this;
        }

        public RefundBuilder WithLongServiceType(string longServiceType)
        {
            this.longServiceType = longServiceType;
            return this;
        }

        public RefundBuilder WithPaidValue(string paidValue)
        {
            this.paidValue = paidValue;
            return this;
        }

        public RefundBuilder WithClaimedValue(string claimedValue)
        {
            this.claimedValue = claimedValue;
            return this;
        }

        /// <summary>
        /// The type is written as Business.Dtos.Refund because this code sits inside a namespace
        /// whose last segment is also Refund. A plain Refund would resolve to that namespace before
        /// it reached the type brought in by the using directive.
        /// </summary>
        public Business.Dtos.Refund Build()
        {
            return new Business.Dtos.Refund
            {
                State = state,
                DateAttention = dateAttention,
                RequestDate = requestDate,
                RequestNumber = requestNumber,
                InvoiceNumber = invoiceNumber,
                Observations = observations,
                ShortServiceType = shortServiceType,
                LongServiceType = longServiceType,
                PaidValue = paidValue,
                ClaimedValue = claimedValue
            };
        }
    }
}
