/*
 * Reads family-group data from the health gateway: the group itself, a second group listing from
 * another endpoint, membership cards, and a contract looked up by document. Each method joins an
 * endpoint path to ProvisionalURLBase with urlHelper.BuildUrl and stores the result in the
 * inherited fullUrl member. It then sends a body-less GET through a new RestConsumerJson, whose
 * response manager deserializes the JSON into the return type. Only the contract lookup fills path
 * segments and adds a header.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Business.Constants;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	public class HealthHelpRepository : BaseDefaultRepository, IHealthHelpRepository
	{
		private const string familyGroupEndPoint = "grupofamiliar";

		private const string familyGroupCardEndPoint = "grupofamiliar/carnet";

		/// <summary>
		/// The two placeholders take the document type and then the number; for example, CC and 123
		/// give grupofamiliar/contrato/CC/123. Values are inserted as given, so a value holding a
		/// slash adds a path segment.
		/// </summary>
		private const string familyGroupContractEndPoint = "grupofamiliar/contrato/{0}/{1}";

		private const string familyGroupAdultsEndPoint = "grupofamiliar/mayores";

		public HealthHelpRepository() : base("apigw-appmovil/ohs-salud/")
		{
		}

		public FamilyGroupResponse FetchFamilyGroup()
		{
			// fullUrl is overwritten on every call, so it holds whichever URL this instance built
			// last.
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, familyGroupEndPoint);
			var restConsumerJson = new RestConsumerJson<object, FamilyGroupResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<FamilyGroupResponse>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public IEnumerable<HealthMembershipCard> FetchFamilyGroupInfoCard()
		{
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, familyGroupCardEndPoint);
			// The body is deserialized as a List but returned as IEnumerable.
			var restConsumerJson = new RestConsumerJson<object, List<HealthMembershipCard>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<HealthMembershipCard>>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public FamilyGroupContractResponse FetchFamilyGroupContract(string documentType, string documentNumber)
		{
			// The contract endpoint alone in this class sends an API-version header, with the
			// value 2.
			const string apiVersion = "2";

			var path = string.Format(CultureInfo.CurrentCulture, familyGroupContractEndPoint, documentType, documentNumber);
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, path);

			var restConsumerJson = new RestConsumerJson<object, FamilyGroupContractResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<FamilyGroupContractResponse>());
			Dictionary<string, string> header = new Dictionary<string, string>
			{
				{ CommonConstants.ApiVersion, apiVersion }
			};

			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, header, true, true);
		}

		/// <summary>
		/// Uses the same response type as FetchFamilyGroup; only the endpoint differs.
		/// </summary>
		public FamilyGroupResponse FetchFamilyGroupAdults()
		{
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, familyGroupAdultsEndPoint);
			var restConsumerJson = new RestConsumerJson<object, FamilyGroupResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<FamilyGroupResponse>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}
	}
}
