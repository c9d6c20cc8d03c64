/*
 * Sends an issue report to the mobility gateway's mail endpoint. It POSTs the request as JSON and
 * returns the reply deserialized as a bool, storing the built URL in the inherited fullUrl.
 */
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Support;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	public class ResourceRepository : BaseDefaultRepository, IResourceRepository
	{
		private const string sentMail = "correo/enviar";

		public ResourceRepository() : base("apigw-appmovil/ohs-movilidad/")
		{
		}

		public bool SendIssue(ReportIssueRequest issueEmail)
		{
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, sentMail);
			var restConsumerJson = new RestConsumerJson<ReportIssueRequest, bool>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<bool>());
			return restConsumerJson.ConsumeRestService(issueEmail, fullUrl, HttpMethod.Post, null, true, true);
		}
	}
}
