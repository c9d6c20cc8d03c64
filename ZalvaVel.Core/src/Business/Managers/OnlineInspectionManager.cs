/*
 * Wraps the online inspection calls of IOnlineInspectionRepository so that each public method
 * returns a BaseResponse with Data and Exception set as a pair, catching errors from the remote
 * step instead of rethrowing them. Each method first runs local checks through
 * OnlineInspectionValidator (plus a connectivity check for the photo template), then calls the
 * repository, using OnlineInspectionHelper to turn responses into models or models into requests.
 * ValidateInspection yields a model only when the remote response carries a sequence, and the
 * photo, upload and accessory calls each take a sequence string. Upload and completion success is
 * decided by comparing response codes with the two string constants.
 */
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class OnlineInspectionManager : BaseManager
    {
        /// <summary>
        /// Compared with == against CompleteInspectionResponse.Status, which is an ordinal,
        /// case-sensitive match: "OK" gives true, while "ok" or "OK " gives false.
        /// </summary>
        private const string completeInspectionSuccessString = "OK";

        /// <summary>
        /// Only an exact "S" in UploadInspectionFileResponse.Loaded counts as a loaded file. Any
        /// other value, null included, becomes an UnexpectedException.
        /// </summary>
        private const string fileLoadedSuccessCode = "S";

        private readonly IOnlineInspectionRepository inspectionRepository;
        private readonly OnlineInspectionHelper inspectionHelper;
        private readonly OnlineInspectionValidator inspectionValidator;

        public OnlineInspectionManager()
        {
            // The repository is resolved from ServiceLocator once and kept in a readonly field, so
            // a later change in the locator does not reach an existing instance.
            inspectionRepository = ServiceLocator.Get<IOnlineInspectionRepository>();
            inspectionHelper = new OnlineInspectionHelper();
            inspectionValidator = new OnlineInspectionValidator();
        }

        public BaseResponse<OnlineInspectionModel> ValidateInspection(DocumentType documentType, string documentNumber, string plate)
        {
            BaseResponse<OnlineInspectionModel> result = new BaseResponse<OnlineInspectionModel>();

            List<string> validations = new List<string>();

            // All three validators run and their messages are pooled, so a caller with several bad
            // inputs gets every message in one exception rather than only the first.
            validations.AddRange(inspectionValidator.IsDocumentTypeValid(documentType));
            validations.AddRange(inspectionValidator.IsDocumentNumberValid(documentNumber));
            validations.AddRange(inspectionValidator.IsPlateValid(plate));

            // Validation failures return before any remote call, as a plain Exception whose
            // message is the list joined by ValidatorHelper.
            if (validations.Any())
            {
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validations));
                result.Data = null;

                return result;
            }

            try
            {
                // The hardware id is read inside the try, so a failure to read it is reported in
                // the response just like a repository error.
                string hwId = PlatformService.Hwid;

                InspectionResponse response = inspectionRepository.ValidateInspection(documentType, documentNumber, plate, hwId);
                if (string.IsNullOrEmpty(response.Sequence))
                {
                    result.Data = null;
                    result.Exception = new NoDataException(OnlineInspectionStrings.NoInspection);
                }
                else
                {
                    OnlineInspectionModel model = inspectionHelper.ConvertToOnlineInspection(response, documentType, documentNumber, plate);

                    result.Data = model;
                    result.Exception = null;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = null;
            }

            return result;
        }

        public BaseResponse<IEnumerable<BaseInspectionFile>> FetchPhotosTemplate(string sequence, OnlineInspectionPhotoTemplateType type)
        {
            BaseResponse<IEnumerable<BaseInspectionFile>> result = new BaseResponse<IEnumerable<BaseInspectionFile>>();

            // Connectivity is checked before the sequence, so an offline call with an empty
            // sequence reports NoInternetConnectionException, not the validation message. No other
            // method here checks the network.
            if (!NetworkManager.IsConnected)
            {
                result.Data = null;
                result.Exception = new NoInternetConnectionException();

                return result;
            }

            IEnumerable<string> required = inspectionValidator.IsNullOrEmpty(sequence, ValidationStrings.SequenceRequired);

            List<string> validations = new List<string>();

            validations.AddRange(required);

            if (validations.Any())
            {
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validations));
                result.Data = null;

                return result;
            }

            try
            {
                LoadedFilesResponse response = inspectionRepository.FetchLoadedFiles(sequence);

                // The template list is built from the files the repository reports as already
                // loaded for this sequence, together with the requested type.
                IEnumerable<BaseInspectionFile> template = inspectionHelper.CreateFormTemplate(response.Files, type);

                result.Data = template;
                result.Exception = null;
            }
            catch (Exception ex)
            {
                result.Data = null;
                result.Exception = ex;
            }

            return result;
        }

        public BaseResponse<bool> UploadFile(string sequence, BaseInspectionFile inspectionFile)
        {
            BaseResponse<bool> result = new BaseResponse<bool>();

            // Only the sequence is checked locally; inspectionFile goes to the helper unchecked,
            // together with the platform value.
            IEnumerable<string> required = inspectionValidator.IsNullOrEmpty(sequence, ValidationStrings.SequenceRequired);

            List<string> validations = new List<string>();

            validations.AddRange(required);

            if (validations.Any())
            {
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validations));
                result.Data = false;

                return result;
            }

            try
            {
                UploadInspectionFileRequest request = inspectionHelper.CreateInspectionFileRequest(sequence, inspectionFile, PlatformService.Platform);

                UploadInspectionFileResponse response = inspectionRepository.UploadFile(request);

                if (response.Loaded == fileLoadedSuccessCode)
                {
                    result.Data = true;
                    result.Exception = null;
                }
                else
                {
                    result.Data = false;
                    result.Exception = new UnexpectedException();
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = false;
            }

            return result;
        }

        public BaseResponse<bool> CompleteInspection(OnlineInspectionModel inspection)
        {
            BaseResponse<bool> result = new BaseResponse<bool>();

            // IsInspectionValid checks the whole model; its lazy result is turned into a list for
            // AppendValidationErrors.
            IEnumerable<string> validations = inspectionValidator.IsInspectionValid(inspection);

            if (validations.Any())
            {
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validations.ToList()));
                result.Data = false;

                return result;
            }

            try
            {
                CompleteInspectionRequest request = inspectionHelper.CreateInspectionRequest(inspection);

                CompleteInspectionResponse response = inspectionRepository.CompleteInspection(request);

                // This runs after the repository call returns but before the status is checked, so
                // it is called even when the status is not "OK". If it throws, the catch turns a
                // completed request into Data false.
                AxaHelper.SendDefaultAttributes(inspection, AxaRecordType.OnlineInspectionModel);

                // A status other than "OK" gives Data false with a null Exception, which is how a
                // caller tells a rejected completion apart from a failed call.
                result.Data = response.Status == completeInspectionSuccessString;
                result.Exception = null;
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = false;
            }

            return result;
        }

        public BaseResponse<SpecialAccessoryModel> FetchSpecialAccessories(string sequence)
        {
            BaseResponse<SpecialAccessoryModel> result = new BaseResponse<SpecialAccessoryModel>();

            // Both responses start as empty objects so the catch fallback has something to build
            // from. If the catalogue call throws, both are still empty; if only the
            // loaded-accessories call throws, the catalogue is kept.
            SpecialAccessoriesValidationResponse validationResponse = new SpecialAccessoriesValidationResponse();

            AccessoriesResponse specialAccessories = new AccessoriesResponse();
            try
            {
                specialAccessories = inspectionRepository.FetchSpecialAccessories();

                validationResponse = inspectionRepository.FetchLoadedSpecialAccessories(sequence);

                ValidateAccesories(result, validationResponse, specialAccessories);
            }
            catch (Exception e)
            {
                // An exception whose message equals NoDataFoundAccesoryConsulted, ignoring case,
                // is not reported: the model is still built from whatever responses were obtained.
                // Any other message fails the call with null Data.
                if (e.Message.Equals(OnlineInspectionStrings.NoDataFoundAccesoryConsulted, StringComparison.OrdinalIgnoreCase))
                {
                    ValidateAccesories(result, validationResponse, specialAccessories);
                }
                else
                {
                    result.Exception = e;
                    result.Data = null;
                }
            }

            return result;
        }

        private void ValidateAccesories(BaseResponse<SpecialAccessoryModel> result, SpecialAccessoriesValidationResponse loadedSpecialAccessories, AccessoriesResponse specialAccessories)
        {
            // NormalizeSpecialAccessories receives the catalogue list first and the loaded list
            // second. Value comes from the loaded response, so on the fallback path it is whatever
            // a new SpecialAccessoriesValidationResponse holds.
            IEnumerable<InspectionAccessory> accessories = inspectionHelper.NormalizeSpecialAccessories(specialAccessories.SpecialAccessories, loadedSpecialAccessories.SpecialAccessories);

            result.Data = new SpecialAccessoryModel
            {
                Value = loadedSpecialAccessories.RegularAccessoriesValue,

                Accessories = accessories
            };

            result.Exception = null;
        }

        public BaseResponse<object> UploadSpecialAccessory(string sequence, IEnumerable<InspectionAccessory> accessories, decimal value)
        {
            BaseResponse<object> result = new BaseResponse<object>();

            try
            {
                // No local validation runs here. The raw repository response is returned as Data
                // typed as object, so a caller must cast it to UploadSpecialAccessoryResponse to
                // read it.
                UploadSpecialAccessoryRequest request = inspectionHelper.CreateSpecialAccessoryUploadRequest(sequence, accessories, value);

                UploadSpecialAccessoryResponse response = inspectionRepository.UploadSpecialAccessory(request);

                result.Data = response;
                result.Exception = null;
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = null;
            }

            return result;
        }
    }
}
