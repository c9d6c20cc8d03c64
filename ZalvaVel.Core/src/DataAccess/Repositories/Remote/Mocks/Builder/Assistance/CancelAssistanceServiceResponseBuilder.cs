/*
 * Fluent builder for a CancelAssistanceServiceResponse whose only field, Result, defaults to true;
 * WithResult(false) is the one way to get a response with a false result.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    public class CancelAssistanceServiceResponseBuilder
    {
        private bool result = true;

        public CancelAssistanceServiceResponseBuilder WithResult(bool result)
        {
            this.result = result;
            return this;
        }

        public CancelAssistanceServiceResponse Build()
        {
            return new CancelAssistanceServiceResponse
            {
                Result = result
            };
        }
    }
}
