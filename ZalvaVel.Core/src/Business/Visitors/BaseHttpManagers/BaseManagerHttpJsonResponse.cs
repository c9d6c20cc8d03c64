using System;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Visitors.BaseHttpManagers
{
    /// <summary>
    /// Base de la manejadores de mensajes de respuesta de RESTFull Http
    /// </summary>
    public abstract class BaseManagerHttpJsonResponse<T> : IManagerHttpMessageResponse<T>
    {
        /// <summary>
        /// Metodo de implementación para el manejo de los errores del mensaje de respuesta y que no deserializan a Json
        /// </summary>
        /* @return Excepcion que se lanza por los errores provocados por la respuesta de algun servicio. */
        protected abstract Exception ManageErrorResponseMessages(String responseString, HttpResponseMessage response);

        /// <summary>
        /// The body is read even on failure, so the error handler can include it. .Result blocks
        /// until the read completes.
        /// </summary>
        public T ManageResponseMessages(HttpResponseMessage response)
        {
            string responseString = response.Content.ReadAsStringAsync().Result;


            if (response.IsSuccessStatusCode)
            {
                // Dates in the JSON are parsed with the CommonStrings.DateFormatyyyyMMdd format,
                // and values in any other format fail to deserialize.
                IsoDateTimeConverter dateTimeConverter = new IsoDateTimeConverter { DateTimeFormat = CommonStrings.DateFormatyyyyMMdd };

                return JsonConvert.DeserializeObject<T>(responseString, dateTimeConverter);
            }

            // Subclasses return the exception and this method throws it, so a non-success status
            // never reaches the caller as a value.
            throw ManageErrorResponseMessages(responseString, response);
        }
    }
}
