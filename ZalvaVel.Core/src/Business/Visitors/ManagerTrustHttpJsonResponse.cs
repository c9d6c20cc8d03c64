using System;
using System.Net.Http;
using ZalvaVel.Core.Business.Visitors.BaseHttpManagers;
using ZalvaVel.Core.DataAccess.RestConsumer;

namespace ZalvaVel.Core.Business.Visitors
{
    /// <summary>
    /// Maneja el mensaje de la respuesta cuando se realiza una peticion de tipo "application/json" formdata.
    /// Procesa los errores tipo Http de acuerdo a la respuesta del servicio.
    /// Especializado para Requests de Trust
    /// </summary>
    /// <typeparam name="T">Tipo de dato generico que devuelve en la respuesta la peticion</typeparam>
    public class ManagerTrustHttpJsonResponse<T> : BaseManagerHttpJsonResponse<T>
    {
        /// <summary>
        /// Same as ManagerHttpJsonResponse, but error mapping uses TrustHttpErrorHandler.
        /// </summary>
        protected override Exception ManageErrorResponseMessages(String responseString, HttpResponseMessage response)
        {
            return new TrustHttpErrorHandler(responseString, response.StatusCode).HandleRequest();
        }
    }
}
