using System;
using System.Net.Http;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Visitors.BaseHttpManagers;
using ZalvaVel.Core.DataAccess.RestConsumer;

namespace ZalvaVel.Core.Business.Visitors
{
    /// <summary>
    /// Maneja el mensaje de la respuesta cuando se realiza una peticion de tipo "application/json" formdata,
    /// enviando a AXA el detalle de las respuestas con error.
    /// Procesa los errores tipo Http de acuerdo a la respuesta del servicio.
    /// </summary>
    /// <typeparam name="T">Tipo de dato generico que devuelve en la respuesta la peticion</typeparam>
    public class ManagerHttpAXAJsonResponse<T> : BaseManagerHttpJsonResponse<T>
    {
        /// <summary>
        /// Helper de AXA
        /// </summary>
        private readonly AxaHelper axaHelper;

        /// <summary>
        /// Servicio track
        /// </summary>
        private string serviceBeingTracked;

        /// <summary>
        /// serviceBeingTracked is the attribute key under which error details are sent to AXA.
        /// </summary>
        public ManagerHttpAXAJsonResponse(string serviceBeingTracked)
        {
            this.axaHelper = new AxaHelper();
            this.serviceBeingTracked = serviceBeingTracked;
        }

        protected override Exception ManageErrorResponseMessages(String responseString, HttpResponseMessage response)
        {
            // Tracking runs before the exception is built, so a failed request is recorded before
            // the caller sees the error. The message joins the request description and the body.
            PerformAxaTracking($"{response.RequestMessage} : {responseString}");

            // Error mapping uses the Trust handler, not the general HttpErrorHandler.
            return new TrustHttpErrorHandler(responseString, response.StatusCode).HandleRequest();
        }

        /// <summary>
        /// Metodo que realiza la peticion para el envio de datos a AXA
        /// </summary>
        /// <param name="responseString"></param>
        private void PerformAxaTracking(string responseString)
        {
            axaHelper.SendCustomAttribute(serviceBeingTracked, responseString);
        }
    }
}
