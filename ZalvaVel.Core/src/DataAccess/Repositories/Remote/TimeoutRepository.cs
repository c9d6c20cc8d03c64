/*
 * Reads waiting-time data from the health gateway as a drill-down: cities, then services for a
 * code, then headquarters for a city and service code. Each method formats its codes into the path
 * and builds the URL locally with urlHelper.BuildUrl. It then GETs a typed list through a new
 * RestConsumerJson. Every method stands alone, so the caller decides the order of calls.
 */
using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	public class TimeoutRepository : BaseDefaultRepository, ITimeoutRepository
	{
		private const string timeoutEndPoint = "tiempo-espera/ciudad";

		private const string timeoutServiceEndPoint = "tiempo-espera/servicio/{0}";

		/// <summary>
		/// Takes the city code first and the service code second; for example, 11 and 7 give
		/// tiempo-espera/sede/11/7.
		/// </summary>
		private const string timeoutListEndPoint = "tiempo-espera/sede/{0}/{1}";

		public TimeoutRepository() : base("apigw-appmovil/ohs-salud/")
		{
		}

		public IEnumerable<CompoundValue> FetchCities()
		{
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, timeoutEndPoint);
			var restConsumerJson = new RestConsumerJson<object, IEnumerable<CompoundValue>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<CompoundValue>>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}

		public IEnumerable<CompoundValue> FetchServices(string code)
		{
			// A null code formats as an empty segment, giving tiempo-espera/servicio/.
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, string.Format(timeoutServiceEndPoint, code));
			var restConsumerJson = new RestConsumerJson<object, IEnumerable<CompoundValue>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<CompoundValue>>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}

		public IEnumerable<TimeoutHeadquarter> FetchHeadquarters(string cityCode, string serviceCode)
		{
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, string.Format(timeoutListEndPoint, cityCode, serviceCode));
			var restConsumerJson = new RestConsumerJson<object, IEnumerable<TimeoutHeadquarter>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<TimeoutHeadquarter>>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}
	}
}
