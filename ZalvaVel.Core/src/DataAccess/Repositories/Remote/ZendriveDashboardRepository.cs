/*
 * Fetches ZenDrive dashboard data for a date range with one GET to
 * "tablero/zendrive/{start}/{end}". It uses the "apigw-appmovil/ohs-movilidad/" root, the same
 * root as ZenDriveRepository.
 */
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote {
    public class ZendriveDashboardRepository : BaseDefaultRepository, IZendriveDashboardRepository {

        #region Attributes

        private const string fetchDashboardEndPoint = "tablero/zendrive/{0}/{1}";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvaVel.Core.DataAccess.Repositories.Remote.ZendriveDashboardRepository"/> class.
        /// </summary>
        public ZendriveDashboardRepository() : base("apigw-appmovil/ohs-movilidad/") {

        }

        #endregion

        public ZendriveDashboardResponse FetchDashboardInfo(string startDate, string endDate)
        {
            // The dates go in as strings, start then end, with no parsing or checks; for example
            // "a" and "b" give "tablero/zendrive/a/b". Their format is whatever the caller
            // supplies.
            var endPoint = string.Format(fetchDashboardEndPoint, startDate, endDate);

            string url = urlHelper.BuildUrl(ProvisionalURLBase, endPoint);

            // The body is null, so the request type argument is just dynamic, and the reply is
            // read as ZendriveDashboardResponse.
            var consumeRestService = new RestConsumerJson<dynamic, ZendriveDashboardResponse>(httpClientHandlerGeneric,
                                                                                              new ManagerTrustHttpJsonResponse<ZendriveDashboardResponse>()).
                ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;
        }

    }
}
