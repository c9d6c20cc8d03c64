/*
 * Reads office directory data over REST: one call lists the cities that have offices and the other
 * lists offices for the city named in the request. Both join a relative endpoint to
 * ProvisionalURLBase through urlHelper and send a GET through a fresh RestConsumerJson on the
 * shared httpClientHandlerGeneric.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;

using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class DirectoryRepository : BaseDefaultRepository, IDirectoryRepository
	{
        private const string officeCitiesEndPoint = "ciudad";
        private const string officesByFilterEndPoint = "oficina/{0}";

        public DirectoryRepository()
            : base("apigw-appmovil/ohs-listas-referencia/")
        {
        }

        public IEnumerable<CompoundValue> InsuranceCities(DirectoryRequestWrapper request)
        {
            // The city endpoint has no placeholder, so the request reaches the consumer only as
            // its body argument.
            var url = urlHelper.BuildUrl(ProvisionalURLBase, officeCitiesEndPoint); 
            var consumerService = new RestConsumerJson<DirectoryRequestWrapper, IEnumerable<CompoundValue>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<CompoundValue>>());

            return consumerService.ConsumeRestService(request, url, HttpMethod.Get, null, true, true);
        }

        public IEnumerable<Directory> InsuranceOfficesByCity(DirectoryRequestWrapper request)
        {
            // request.City fills the path, so request must not be null; City "X" gives
            // "oficina/X", and a null City leaves the segment empty.
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, officesByFilterEndPoint, request.City);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint); 
            var consumerService = new RestConsumerJson<DirectoryRequestWrapper, IEnumerable<Directory>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<Directory>>());

            return consumerService.ConsumeRestService(request, url, HttpMethod.Get, null, true, true);
        }
	}
}
