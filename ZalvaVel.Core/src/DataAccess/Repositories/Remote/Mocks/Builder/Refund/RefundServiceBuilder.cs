/*
 * Fluent builder for RefundService objects. The With methods overwrite the service type code, its
 * group, its description or the protection flag and return this builder. Build copies the four
 * values into a new RefundService on each call.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundServiceBuilder
    {
        private string cDServiceType = "209";
        private string serviceGroup = "CONSULTA EXTERNA";
        private string dSServiceType = "CONSULTA BIOENERGÉTICA";
        /// <summary>
        /// Because this defaults to true, a service built without WithIsDefaultProtection is marked
        /// as default protection; tests that need the other case must pass false explicitly.
        /// </summary>
        private bool isDefaultProtection = true;

        public RefundServiceBuilder WithCDServiceType(string cDServiceType)
        {
            this.cDServiceType = cDServiceType;
            return this;
        }

        public RefundServiceBuilder WithServiceGroup(string serviceGroup)
        {
            this.serviceGroup = serviceGroup;
            return this;
        }

        public RefundServiceBuilder WithDSServiceType(string dSServiceType)
        {
            this.dSServiceType = dSServiceType;
            return this;
        }

        public RefundServiceBuilder WithIsDefaultProtection(bool isDefaultProtection)
        {
            this.isDefaultProtection = isDefaultProtection;
            return this;
        }

        public RefundService Build()
        {
            return new RefundService
            {
                CDServiceType = cDServiceType,
                ServiceGroup = serviceGroup,
                DSServiceType = dSServiceType,
                IsDefaultProtection = isDefaultProtection
            };
        }
    }
}
