using System;
using System.Net;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Core.DataAccess.RestConsumer
{
    /// <summary>
    /// Error mapping for the gateway services: as HttpErrorHandler, except that a server failure
    /// that carries a reason is a TechnicalException holding that reason.
    /// </summary>
    public class TrustHttpErrorHandler : HttpErrorHandler
    {
        public TrustHttpErrorHandler(string responseString, HttpStatusCode statusCode) : base(responseString, statusCode)
        {
        }

        public override Exception HandleRequest()
        {
            var reason = Reason();
            if ((int)statusCode >= 500 && reason != null)
            {
                return new TechnicalException(reason);
            }

            return base.HandleRequest();
        }
    }
}
