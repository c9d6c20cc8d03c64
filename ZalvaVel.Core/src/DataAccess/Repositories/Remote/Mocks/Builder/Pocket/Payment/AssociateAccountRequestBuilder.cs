/*
 * Fluent test-data builder for AssociateAccountRequest. It starts with fixed sample pointer,
 * policy and ramo values, and any of them can be replaced through chained With calls. Build then
 * copies the current values into a new request.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class AssociateAccountRequestBuilder
    {
        /// <summary>
        /// Unlike the other builders, these defaults are public fields, so a caller may also assign
        /// them directly before calling Build.
        /// </summary>
        public string pointer = "00001";
        public string policy = "933933";
        public string ramo = "123";

        public AssociateAccountRequestBuilder WithPointer(string pointer)
        {
            this.pointer = pointer;
            return this;
        }

        public AssociateAccountRequestBuilder WithPolicy(string policy)
        {
            this.policy = policy;
            return this;
        }

        public AssociateAccountRequestBuilder WithRamo(string ramo)
        {
            this.ramo = ramo;
            return this;
        }

        public AssociateAccountRequest Build()
        {
            return new AssociateAccountRequest
            {
                Pointer = pointer,
                Policy = policy,
                Ramo = ramo
            };
        }
    }
}
