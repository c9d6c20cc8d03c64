using System.Net;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.DataAccess.RestConsumer;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Base of the repository mocks: the signed-in user, and errors raised the way the real
    /// repositories raise them.
    /// </summary>
    public abstract class BaseRepositoryMock
    {
        protected readonly IAuthenticationStore AuthenticationStore;

        protected BaseRepositoryMock()
        {
            AuthenticationStore = ServiceLocator.Get<IAuthenticationStore>();
        }

        /// <summary>
        /// Throws the exception a real call gets for this error body, by the code the body holds.
        /// </summary>
        protected void LaunchExceptionResponse(string responseString)
        {
            var code = JsonConvert.DeserializeObject<ErrorResponse>(responseString)?.Error?.Code ?? (int)HttpStatusCode.InternalServerError;

            throw new HttpErrorHandler(responseString, (HttpStatusCode)code).HandleRequest();
        }
    }
}
