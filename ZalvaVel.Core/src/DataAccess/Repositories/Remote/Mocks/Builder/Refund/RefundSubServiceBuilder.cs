/*
 * Fluent builder for RefundSubService objects. It holds a therapy code and a therapy name, each
 * changeable through a chaining With method, and Build copies both into a new sub-service.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundSubServiceBuilder
    {
        private string therapy = "1800003";
        private string therapyName = "TERAPIA FÍSICA";

        public RefundSubServiceBuilder WithTherapy(string therapy)
        {
            this.therapy = therapy;
            return this;
        }

        public RefundSubServiceBuilder WithTherapyName(string therapyName)
        {
            this.therapyName = therapyName;
            return this;
        }

        public RefundSubService Build()
        {
            return new RefundSubService
            {
                Therapy = therapy,
                TherapyName = therapyName
            };
        }
    }
}
