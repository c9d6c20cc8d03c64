/*
 * Calls the mobility gateway for the online vehicle inspection flow: validating a plate, listing
 * loaded files, uploading a file, creating and querying special accessories, and completing the
 * inspection. Every method builds its URL into a local variable with urlHelper.BuildUrl over
 * ProvisionalURLBase. It then creates a fresh RestConsumerJson typed by request and response, and
 * returns the deserialized reply. The three methods that take a request object POST it as the
 * body. The four lookups send GET with no body and carry their arguments in path segments. Unlike
 * HealthHelpRepository, no method here writes the inherited fullUrl.
 */
using System.Globalization;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	public class OnlineInspectionRepository : BaseDefaultRepository, IOnlineInspectionRepository
	{
		/// <summary>
		/// Filled in order with the document type's Value, the document number, the plate and the
		/// uuid; for example, A, 123, ABC123 and u-1 give validar-placa/A/123/ABC123/u-1.
		/// </summary>
		private const string validatePlateEndPoint = "validar-placa/{0}/{1}/{2}/{3}";

		private const string loadedFilesEndPoint = "archivo-cargado/{0}";

		private const string completeInspectionEndPoint = "inspeccion/completar";

		private const string uploadFileEndPoint = "archivo-cargado/guardar-id";

		private const string uploadSpecialAccessoryEndPoint = "accesorios-especiales/crear";

		private const string fetchSpecialAccessoriesEndPoint = "accesorios-especiales/consultar-todos";

		/// <summary>
		/// Takes the same single sequence argument as loadedFilesEndPoint, but targets the
		/// accessories resource.
		/// </summary>
		private const string checkSpecialAccessoriesEndPoint = "accesorios-especiales/consultar/{0}";

		/// <summary>
		/// Uses the same gateway prefix as ResourceRepository.
		/// </summary>
		public OnlineInspectionRepository() : base("apigw-appmovil/ohs-movilidad/")
		{
		}

		public CompleteInspectionResponse CompleteInspection(CompleteInspectionRequest request)
		{
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, completeInspectionEndPoint);
			var restConsumerJson = new RestConsumerJson<CompleteInspectionRequest, CompleteInspectionResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<CompleteInspectionResponse>());
			return restConsumerJson.ConsumeRestService(request, builURL, HttpMethod.Post, null, true, true);
		}

		public UploadInspectionFileResponse UploadFile(UploadInspectionFileRequest request)
		{
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, uploadFileEndPoint);
			var restConsumerJson = new RestConsumerJson<UploadInspectionFileRequest, UploadInspectionFileResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<UploadInspectionFileResponse>());
			return restConsumerJson.ConsumeRestService(request, builURL, HttpMethod.Post, null, true, true);
		}

		public InspectionResponse ValidateInspection(DocumentType documentType, string documentNumber, string plate, string uuid)
		{
			// documentType.Value is read without a null check, so a null documentType throws
			// before any request is sent. All four values go in unescaped, so a '/' or '?' in one
			// changes the path or starts a query.
			var path = string.Format(CultureInfo.CurrentCulture, validatePlateEndPoint, documentType.Value, documentNumber, plate, uuid);
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, path);
			var restConsumerJson = new RestConsumerJson<object, InspectionResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<InspectionResponse>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}

		public LoadedFilesResponse FetchLoadedFiles(string sequence)
		{
			var path = string.Format(CultureInfo.CurrentCulture, loadedFilesEndPoint, sequence);
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, path);
			var restConsumerJson = new RestConsumerJson<object, LoadedFilesResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<LoadedFilesResponse>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}

		/// <summary>
		/// Takes no arguments and returns the whole accessory listing;
		/// FetchLoadedSpecialAccessories, by contrast, asks about one sequence.
		/// </summary>
		public AccessoriesResponse FetchSpecialAccessories()
		{
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, fetchSpecialAccessoriesEndPoint);
			var restConsumerJson = new RestConsumerJson<object, AccessoriesResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<AccessoriesResponse>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}

		public SpecialAccessoriesValidationResponse FetchLoadedSpecialAccessories(string sequence)
		{
			var path = string.Format(CultureInfo.CurrentCulture, checkSpecialAccessoriesEndPoint, sequence);
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, path);
			var restConsumerJson = new RestConsumerJson<object, SpecialAccessoriesValidationResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<SpecialAccessoriesValidationResponse>());
			return restConsumerJson.ConsumeRestService(null, builURL, HttpMethod.Get, null, true, true);
		}

		/// <summary>
		/// Each call POSTs one request body to the create endpoint.
		/// </summary>
		public UploadSpecialAccessoryResponse UploadSpecialAccessory(UploadSpecialAccessoryRequest request)
		{
			var builURL = urlHelper.BuildUrl(ProvisionalURLBase, uploadSpecialAccessoryEndPoint);
			var restConsumerJson = new RestConsumerJson<UploadSpecialAccessoryRequest, UploadSpecialAccessoryResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<UploadSpecialAccessoryResponse>());
			return restConsumerJson.ConsumeRestService(request, builURL, HttpMethod.Post, null, true, true);
		}
	}
}
