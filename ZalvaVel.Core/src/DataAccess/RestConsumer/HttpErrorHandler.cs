using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Core.DataAccess.RestConsumer
{
    /// <summary>
    /// Turns a failed response into the exception the managers expect. The message is the first
    /// reason of the error body (the text the managers compare), else its message.
    /// </summary>
    public class HttpErrorHandler
    {
        protected readonly string responseString;
        protected readonly HttpStatusCode statusCode;

        public HttpErrorHandler(string responseString, HttpStatusCode statusCode)
        {
            this.responseString = responseString;
            this.statusCode = statusCode;
        }

        public virtual Exception HandleRequest()
        {
            var reason = Reason();

            switch (statusCode)
            {
                case HttpStatusCode.Unauthorized:
                    return new AuthenticationRequiredException();
                case HttpStatusCode.NotFound:
                    return reason == null ? new UnexpectedException() : (Exception)new NoDataException(reason);
                case HttpStatusCode.InternalServerError:
                    return new InternalServerException();
                default:
                    return reason == null ? new UnexpectedException() : (Exception)new ZalvaVelException(reason);
            }
        }

        protected string Reason()
        {
            try
            {
                var error = JsonConvert.DeserializeObject<ErrorResponse>(responseString ?? string.Empty)?.Error;
                return error?.Errors?.FirstOrDefault()?.Reason ?? error?.Message;
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
