using ZalvaVel.Core.Business.Dtos.OnlineInspection;
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	/// <summary>
	/// Calls must run in the documented order: validate, check files, upload, then complete.
	/// </summary>
	public interface IOnlineInspectionRepository
	{

		/// <summary>
		/// First Call
		/// Validates the driver inspection to determine if the vehicle can be inspected remotely
		/// </summary>
		/// <returns>The inspection.</returns>
		/// <param name="documentType">Document type.</param>
		/// <param name="documentNumber">Document number.</param>
		/// <param name="plate">Plate.</param>
		/// <param name="uuid">Uuid.</param>
		InspectionResponse ValidateInspection(
			DocumentType documentType,
			string documentNumber,
			string plate,
			string uuid);

		/// <summary>
		/// Second Call
		/// Gets the loaded images to determine if there are enough
		/// to be able to complete the inspection
		/// </summary>
		/// <returns>The loaded files.</returns>
		/// <param name="sequence">Sequence.</param>
		LoadedFilesResponse FetchLoadedFiles(string sequence);

		/// <summary>
		/// Third Call
		/// Uploads each of the required images
		/// </summary>
		/// <returns>The file.</returns>
		/// <param name="request">Request.</param>
		UploadInspectionFileResponse UploadFile(UploadInspectionFileRequest request);

		/// <summary>
		/// Last Call
		/// After uploading all the required files, completes the service
		/// </summary>
		/// <returns>The inspection.</returns>
		/// <param name="request">Request.</param>
		CompleteInspectionResponse CompleteInspection(CompleteInspectionRequest request);

		/// <summary>
		/// Called sometimes new accessories appear
		/// Fetches the accessories and the files required to complete the service
		/// </summary>
		/// <returns>The special accessories.</returns>
		AccessoriesResponse FetchSpecialAccessories();

        /// <summary>
        /// Called sometimes new accessories appear
        /// Gets the loaded Images for the accessories
        /// it will give the match between accessories and images
        /// </summary>
        /// <returns>The special accessories.</returns>
        /// <param name="sequence">Sequence.</param>
        SpecialAccessoriesValidationResponse FetchLoadedSpecialAccessories(string sequence);

		/// <summary>
		/// Called sometimes new accessories appear
		/// After retrieving the missing images and the accessories fetch
		/// It uploads the accessories missing 
		/// </summary>
		/// <returns>The special accessory.</returns>
		/// <param name="request">Request.</param>
		UploadSpecialAccessoryResponse UploadSpecialAccessory(UploadSpecialAccessoryRequest request);
	}
}
