/*
 * Talks to the health-claims gateway to file a refund and to gather what a refund needs: pending
 * refunds, service types, sub-services, requirements and a requirement token. Most methods format
 * a path template from the caller's models and join it to ProvisionalURLBase via
 * urlHelper.BuildUrl into the inherited fullUrl. They then GET or POST JSON through a new
 * RestConsumerJson. SendFileToBlobStorage differs: it builds an absolute URL from the file model
 * and PUTs the raw stream with a blob-type header. It also passes false for both trailing flags,
 * where every other call here passes true.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	public class RefundsRepository : BaseDefaultRepository, IRefundsRepository
	{
		private const string CreateRefundEndPoint = "reembolso";

		/// <summary>
		/// The first three values are path segments, and the state goes into the estado query
		/// parameter. The dates are formatted by string.Format under the current culture with their
		/// default ToString, not an explicit format.
		/// </summary>
		private const string PendingRefundsEndPoint = "reembolso/{0}/{1}/{2}?estado={3}";

		/// <summary>
		/// {1}{2} joins document type and number with no separator; for example, branch R, CC, 123,
		/// policy P9 and date D give tipo-servicio/R/CC123/P9/D.
		/// </summary>
		private const string ServicesEndPoint = "tipo-servicio/{0}/{1}{2}/{3}/{4}";

		/// <summary>
		/// The order differs from ServicesEndPoint: service type first, then policy, then the
		/// joined document type and number, then the date.
		/// </summary>
		private const string SubServicesEndPoint = "amparo/tipo-servicio/{0}/{1}/{2}{3}/{4}";

		private const string RequirementsEndPoint = "requisito/{0}/{1}";

		private const string RequirementTokenEndPoint = "requisito/token/{0}";

		/// <summary>
		/// Builds an absolute URL: storage base, then file name, with the storage token as the
		/// whole query string.
		/// </summary>
		private const string BlobStorageEndPoint = "{0}/{1}?{2}";

		public RefundsRepository() : base("apigw-appmovil/ohs-reclamacion-salud/")
		{
		}

		public bool CreateRefund(RefundModel request)
		{
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, CreateRefundEndPoint);
			// The service's JSON reply is deserialized straight into a bool.
			RestConsumerJson<RefundModel, bool> restConsumerJson = new RestConsumerJson<RefundModel, bool>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<bool>());
			return restConsumerJson.ConsumeRestService(request, fullUrl, HttpMethod.Post, null, true, true);
		}

		public IEnumerable<Refund> PendingRefunds(PendingRefund pendingRefund)
		{
			string path = string.Format(PendingRefundsEndPoint, pendingRefund.DniMember, pendingRefund.InitDate, pendingRefund.EndDate, pendingRefund.State);
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, path);
			RestConsumerJson<object, IEnumerable<Refund>> restConsumerJson = new RestConsumerJson<object, IEnumerable<Refund>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<Refund>>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public IEnumerable<RefundService> ServiceByBranch(CreateRefundModel refundModel)
		{
			// Only the attention date gets an explicit format,
			// CommonStrings.DateFormatyyyyMMddRefunds, so this call and SubServiceByService send
			// the same date text.
			string path = string.Format(ServicesEndPoint, refundModel.Refund.Ramo, refundModel.Member.DocumentType, refundModel.Member.DocumentNumber, refundModel.Refund.PolicyNumber, refundModel.Refund.DateAttention.ToString(CommonStrings.DateFormatyyyyMMddRefunds));
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, path);
			RestConsumerJson<object, List<RefundService>> restConsumerJson = new RestConsumerJson<object, List<RefundService>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<RefundService>>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public IEnumerable<RefundSubService> SubServiceByService(CreateRefundModel refundModel)
		{
			string path = string.Format(SubServicesEndPoint, refundModel.Refund.ServiceType, refundModel.Refund.PolicyNumber, refundModel.Member.DocumentType, refundModel.Member.DocumentNumber, refundModel.Refund.DateAttention.ToString(CommonStrings.DateFormatyyyyMMddRefunds));
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, path);
			RestConsumerJson<object, List<RefundSubService>> restConsumerJson = new RestConsumerJson<object, List<RefundSubService>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<RefundSubService>>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public IEnumerable<RefundRequirementResponse> RequirementRefunds(CreateRefundModel refundModel)
		{
			// Requirements depend only on the branch and the service type, not on the member.
			string path = string.Format(RequirementsEndPoint, refundModel.Refund.Ramo, refundModel.Refund.ServiceType);
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, path);
			RestConsumerJson<object, List<RefundRequirementResponse>> restConsumerJson = new RestConsumerJson<object, List<RefundRequirementResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<RefundRequirementResponse>>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public RefundRequirementToken FetchRequirementToken(string documentNumber)
		{
			string path = string.Format(RequirementTokenEndPoint, documentNumber);
			fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, path);
			RestConsumerJson<object, RefundRequirementToken> restConsumerJson = new RestConsumerJson<object, RefundRequirementToken>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<RefundRequirementToken>());
			return restConsumerJson.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
		}

		public string SendFileToBlobStorage(RefundUploadFileModel fileModel)
		{
			const string blobType = "BlockBlob";
			const string contentType = "application/octect-stream";

			// StreamContent wraps the caller's stream instead of copying it, so the stream must
			// stay open and readable until the PUT completes.
			StreamContent content = new StreamContent(fileModel.File);
			content.Headers.ContentType = new MediaTypeHeaderValue(contentType);
			fullUrl = string.Format(BlobStorageEndPoint, fileModel.UrlBaseBlobStorage, fileModel.NameFile, fileModel.TokenBlobStorage);
			RestConsumerJson<object, string> restConsumerJson = new RestConsumerJson<object, string>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<string>());
			Dictionary<string, string> header = new Dictionary<string, string>
			{
				{ CommonConstants.BlobType, blobType }
			};
			return restConsumerJson.ConsumeRestService(content, fullUrl, HttpMethod.Put, header, false, false);
		}
	}
}
