/*
 * Requests and checks ZenDrive permission under "apigw-appmovil/ohs-movilidad/".
 * PermissionZenDrive POSTs its request to "permiso-zendrive", and StatusPermissionZenDrive GETs
 * "permiso-zendrive/estados/{dni}". Both build the URL from ProvisionalURLBase, wrap
 * httpClientHandlerGeneric in a new RestConsumerJson with a trust response manager of the returned
 * type, and return the result directly.
 */
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Visitors;


namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class ZenDriveRepository : BaseDefaultRepository, IZenDriveRepository
    {
        #region Attributes

        private const string permissionZenDriveEndPoint = "permiso-zendrive";

        private const string statusPermissionZenDriveEndPoint = "permiso-zendrive/estados/{0}";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvaVel.Core.DataAccess.Repositories.Remote.ZenDriveRepository"/> class.
        /// </summary>
        public ZenDriveRepository() : base("apigw-appmovil/ohs-movilidad/")
        {

        }

        #endregion

        #region IZenDriveRepository implementation

        public PermissionZenDriveResponse PermissionZenDrive(PermissionZenDriveRequest request)
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, permissionZenDriveEndPoint);

            var consumeRestService = new RestConsumerJson<PermissionZenDriveRequest, PermissionZenDriveResponse>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<PermissionZenDriveResponse>()).
            ConsumeRestService(request, url, HttpMethod.Post, null);
            return consumeRestService;
        }

        /// <summary>
        /// Statuss the permission zen drive.
        /// </summary>
        /// <returns>The permission zen drive.</returns>
        /// <param name="dni">Dni.</param>
        public StatusPermissionZenDriveResponse StatusPermissionZenDrive(string dni)
        {
            // The dni is placed in the path as given; for example "123" gives
            // "permiso-zendrive/estados/123". A null dni yields "permiso-zendrive/estados/" with
            // an empty final segment.
            var endPoint = string.Format(statusPermissionZenDriveEndPoint, dni);
            string url = urlHelper.BuildUrl(ProvisionalURLBase, endPoint);
            // The request type argument is string, but the body passed is null, so the identifier
            // travels only in the URL.
            var consumeRestService = new RestConsumerJson<string, StatusPermissionZenDriveResponse>(httpClientHandlerGeneric,
                new ManagerTrustHttpJsonResponse<StatusPermissionZenDriveResponse>()).
                ConsumeRestService(null, url, HttpMethod.Get, null);
            return consumeRestService;
        }

        #endregion
    }
}
