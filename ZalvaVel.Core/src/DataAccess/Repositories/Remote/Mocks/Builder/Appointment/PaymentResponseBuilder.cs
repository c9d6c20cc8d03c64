/*
 * Creates PaymentResponse objects for mock remote repositories, starting from fixed sample values
 * so a test only states the fields it cares about. Each With method overwrites one field and
 * returns the same builder, so calls chain, and Build copies the current values into a new
 * response.
 */
using ZalvaVel.Core.Business.Dtos.Payments;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class PaymentResponseBuilder
    {

        public long Id = 316961;
        public string ProcessUrl = "https://test.placetopay.com/redirection/session/316961/2e8a841badacf2753f4469e189db9e06";
        public string IdTransaction = "550105882247";
        public int Reference = 0;
        /// <summary>
        /// Built once when this builder is created, using the status builder's own defaults;
        /// WithStatus replaces it.
        /// </summary>
        public PaymentStatusResponse Status = new PaymentStatusResponseBuilder().Build(); 

        public PaymentResponseBuilder WithId(long id)
        {
            this.Id = id;
            return this;
        }

        public PaymentResponseBuilder WithProcessUrl(string processUrl)
        {
            this.ProcessUrl = processUrl;
            return this;
        }

        public PaymentResponseBuilder WithIdTransaction(string idTransaction)
        {
            this.IdTransaction = idTransaction;
            return this;
        }

        public PaymentResponseBuilder WithReference(int reference)
        {
            this.Reference = reference;
            return this;
        }

        public PaymentResponseBuilder WithStatus(PaymentStatusResponse status)
        {
            this.Status = status;
            return this;
        }

        /// <summary>
        /// Nothing is reset after building, so one builder can produce several responses, each
        /// reflecting the With calls made before it.
        /// </summary>
        public PaymentResponse Build()
        {
            return new PaymentResponse()
            {
                Id = Id,
                ProcessUrl = ProcessUrl,
                IdTransaction = IdTransaction,
                Reference = Reference,
                Status = Status
            };
        }
    }
}
