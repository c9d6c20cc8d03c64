/*
 * Calls the virtual care service under "apigw-appmovil/ohs-salud/". Token fetches session
 * credentials, EstablishEncounter returns a bool from the access path, and ValidateData sends a
 * document type and number for validation. Token and EstablishEncounter use
 * ManagerHttpIXNEZOJsonResponse with a label built from the runtime type and the endpoint.
 * ValidateData uses ManagerTrustHttpJsonResponse and passes one extra key-value pair. All three
 * are GET calls with a null body over httpClientHandlerGeneric.
 */
using System.Net.Http;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class VirtualHealthCareRepository : BaseDefaultRepository, IVirtualHealthCareRepository
    {
        #region Attributes

        private const string TokenEndPoint = "atencion-virtual/jwt-oauth";

        private const string EstablishEncounterEndPoint = "atencion-virtual/tiene_acceso";

        /// <summary>
        /// Unlike the other two constants this is a composite format template, so it must go
        /// through string.Format before BuildUrl.
        /// </summary>
        private const string validateDataEndPoint = "atencion-virtual/validar-datos/{0}/{1}";

        #endregion

        #region Constructors

        public VirtualHealthCareRepository() : base("apigw-appmovil/ohs-salud/")
        {

        }

        #endregion

        #region IVirtualHealthCareRepository implementation

        /// <summary>
        /// Gets the session token.
        /// </summary>
        /// <returns>The session credentials.</returns>
        public PagerSessionCredentials Token()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, TokenEndPoint);

            // The label reads, for example, "VIRTUALATTENTIONERRORCONSUMINGSERVICE -
            // ZalvaVel.Core.DataAccess.Repositories.Remote.VirtualHealthCareRepository :
            // atencion-virtual/jwt-oauth". GetType() gives the runtime type, so a subclass would
            // show its own name.
            var consumeRestService = new RestConsumerJson<dynamic, PagerSessionCredentials>(httpClientHandlerGeneric, new ManagerHttpIXNEZOJsonResponse<PagerSessionCredentials>(
                string.Format("{0} - {1} : {2}", "VIRTUALATTENTIONERRORCONSUMINGSERVICE", GetType(), TokenEndPoint))).
                ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;
        }

        /// <summary>
        /// Establishs the encounter.
        /// </summary>
        /// <returns><c>true</c>, if encounter was establishsed, <c>false</c> otherwise.</returns>
        public bool EstablishEncounter()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, EstablishEncounterEndPoint);

            // This uses the same label pattern as Token but names EstablishEncounterEndPoint, so
            // the two labels differ only in their endpoint part.
            var consumeRestService = new RestConsumerJson<dynamic, bool>(httpClientHandlerGeneric, new ManagerHttpIXNEZOJsonResponse<bool>(
                string.Format("{0} - {1} : {2}", "VIRTUALATTENTIONERRORCONSUMINGSERVICE", GetType(), EstablishEncounterEndPoint))).
                ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;
        }

        public ValidateDataResponse ValidateData(string documentType, string documentNumber)
        {
            // The two placeholders are filled in order; for example "A" and "123" give
            // "atencion-virtual/validar-datos/A/123". A null argument becomes an empty string,
            // which leaves an empty path segment.
            var endpoint = string.Format(validateDataEndPoint, documentType, documentNumber);
            string url = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);
            // The dictionary passed last pairs CommonConstants.ApiVersion with "2". It is the only
            // call in this file that passes one; the others pass null.
            string apiVersion = "2";
            var consumeRestService = new RestConsumerJson<dynamic, ValidateDataResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<ValidateDataResponse>()).
                ConsumeRestService(null, url, HttpMethod.Get, new System.Collections.Generic.Dictionary<string, string>{{CommonConstants.ApiVersion, apiVersion}});
            return consumeRestService;
        }
        #endregion
    }
}
