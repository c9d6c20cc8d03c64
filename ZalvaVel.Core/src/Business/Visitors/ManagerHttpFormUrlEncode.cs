using System;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories;

namespace ZalvaVel.Core.Business.Visitors
{
    /// <summary>
    /// Maneja el mensaje de respuesta cuando se realiza una peticion de tipo "application/x-www-form-urlencoded"
    /// dentro de la solicitud HTTP
    /// </summary>
    public class ManagerHttpFormUrlEncode : IManagerHttpMessageResponse<String>
    {
        /// <summary>
        /// Returns the raw body text, with no status-code check, so error responses come back as
        /// ordinary strings.
        /// </summary>
        public String ManageResponseMessages(HttpResponseMessage response)
        {
            // .Result blocks the calling thread until the body is read.
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
