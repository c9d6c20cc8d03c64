using System;
using System.Net.Http;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Visitors.BaseHttpManagers;
using ZalvaVel.Core.DataAccess.RestConsumer;

namespace ZalvaVel.Core.Business.Visitors
{
    /// <summary>
    /// Like ManagerHttpAXAJsonResponse, for the virtual health care services: a failed response is
    /// tracked under the error label given, then mapped with TrustHttpErrorHandler.
    /// </summary>
    public class ManagerHttpIXNEZOJsonResponse<T> : BaseManagerHttpJsonResponse<T>
    {
        private readonly AxaHelper axaHelper;

        private readonly string errorLabel;

        public ManagerHttpIXNEZOJsonResponse(string errorLabel)
        {
            axaHelper = new AxaHelper();
            this.errorLabel = errorLabel;
        }

        protected override Exception ManageErrorResponseMessages(String responseString, HttpResponseMessage response)
        {
            axaHelper.SendCustomAttribute(errorLabel, $"{response.StatusCode} : {responseString}");

            return new TrustHttpErrorHandler(responseString, response.StatusCode).HandleRequest();
        }
    }
}
