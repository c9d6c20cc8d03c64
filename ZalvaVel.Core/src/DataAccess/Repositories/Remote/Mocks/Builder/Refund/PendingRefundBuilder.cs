/*
 * Fluent builder for PendingRefund objects. Each With method overwrites one field and returns the
 * same builder, so calls can be chained, and Build copies the current values into a new instance.
 * Any field that is never set keeps its default, and the dates stay as strings that are never
 * parsed here.
 */
using ZalvaVel.Core.Business.Dtos.ClaimService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class PendingRefundBuilder
    {
        private string dniMember = "C98111111";
        private string initDate = "2021-04-06T00:00:00-07:00";
        private string endDate = "2021-05-06T00:00:00-07:00";
        private string state = "EN ESTUDIO";

        public PendingRefundBuilder WithDniMember(string dniMember)
        {
            this.dniMember = dniMember;
            return this;
        }

        public PendingRefundBuilder WithInitDate(string initDate)
        {
            this.initDate = initDate;
            return this;
        }

        public PendingRefundBuilder WithEndDate(string endDate)
        {
            this.endDate = endDate;
            return this;
        }

        public PendingRefundBuilder WithState(string state)
        {
            this.state = state;
            return this;
        }

        /// <summary>
        /// Build can be called more than once; each call creates a new PendingRefund, and later
        /// With calls change only objects built after them.
        /// </summary>
        public PendingRefund Build()
        {
            return new PendingRefund
            {
                DniMember = dniMember,
                InitDate = initDate,
                EndDate = endDate,
                State = state
            };
        }
    }
}
