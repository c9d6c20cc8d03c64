using System;
using System.Net.Http;
using ZalvaVel.Core.Business.Visitors.BaseHttpManagers;
using ZalvaVel.Core.DataAccess.RestConsumer;

namespace ZalvaVel.Core.Business.Visitors
{
    /// <summary>
    /// Maneja el mensaje de la respuesta cuando se realiza una peticion de tipo "application/json" formdata.
    /// Procesa los errores tipo Http de acuerdo a la respuesta del servicio.
    /// </summary>
    /// <typeparam name="T">Tipo de dato generico que devuelve en la respuesta la peticion</typeparam>
    public class ManagerHttpJsonResponse<T> : BaseManagerHttpJsonResponse<T>
    {

        /// <summary>
        /// General-service error mapping, based on the response body and status code. The exception
        /// is returned rather than thrown, and the base class throws it.
        /// </summary>
        protected override Exception ManageErrorResponseMessages(String responseString, HttpResponseMessage response)
        {
            return new HttpErrorHandler(responseString, response.StatusCode).HandleRequest();
        }
    }
}
