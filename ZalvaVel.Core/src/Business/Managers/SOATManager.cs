/*
 * Fetches SOAT data for a document and plate from the remote insurance repository, keeps the
 * results in local storage, and lists or removes the stored records. FetchSoat validates the form
 * and refuses a plate already stored unless update is true. It then requests the data twice, first
 * in FullFormat and then in NoFullFormat to take PolicyCode. SaveSoat then adds the document type,
 * stores the record and fills the result. Known repository error messages are matched against
 * private constants and replaced with SOATStrings messages. FetchSOATRecords passes the stored
 * records through SOATHelper before returning them.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    /// <summary>
    /// SOAT Business Logic
    /// </summary>
    public class SOATManager : BaseManager
    {
        public const string EmptyForCreate = "EmptyForCreate";
        /// <summary>
        /// Values put on request.Format; FetchSoat sends FullFormat first and NoFullFormat second.
        /// </summary>
        public const string FullFormat = "full";
        public const string NoFullFormat = "nofull";

        private readonly IInsuranceRepository SOATRepository;
        private readonly ISOATLocalStorage SOATLocalStorage;
        private readonly CommonValidator validator;
        private readonly SOATHelper SOATHelper;
        /// <summary>
        /// Compared exactly and case-sensitively with ZalvaVelException messages in FetchSoat; a
        /// message with any other wording falls to the default case and is returned unchanged.
        /// </summary>
        private const string soatEntityNotFound = "Entidad Soat no encontrada";
        private const string digitalPolicyFieldNotEmpty = "El campo Respuesta de póliza digital no puede estar vacío";
        private const string qrCodeFieldNotEmpty = "El campo Código QR no puede estar vacío";
        public SOATManager()
        {
            this.SOATRepository = ServiceLocator.Get<IInsuranceRepository>();
            this.SOATLocalStorage = ServiceLocator.Get<ISOATLocalStorage>();
            this.validator = new CommonValidator();
            this.SOATHelper = new SOATHelper();

        }

        /// <summary>
        /// With update true the data is always fetched and saved again; with update false and the
        /// plate already stored, SOATPlateAlreadyExists is returned without contacting the
        /// repository.
        /// </summary>
        public BaseResponse<SOATResponse> FetchSoat(SOATFormModel SOATFormModel, bool update)
        {
            BaseResponse<SOATResponse> result = new BaseResponse<SOATResponse>();

            // The three checks share one list, so the document type, document number and plate
            // errors are all reported together.
            var documentTypeValidation = validator.IsDocumentTypeValid(SOATFormModel.Document.Type);
            documentTypeValidation.AddRange(validator.IsDocumentNumberValid(SOATFormModel.Document.Number));
            documentTypeValidation.AddRange(validator.IsPlateValid(SOATFormModel.Plate));

            if (documentTypeValidation != null && documentTypeValidation.Any())
            {

                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(documentTypeValidation));
                result.Data = null;
                return result;
            }

            // Declared outside the try so that the QR-code case in the catch can still save what
            // the first fetch returned.
            SOATResponse response = null;

            try
            {
                AxaHelper.SendDefaultAttributes(SOATFormModel, Enumerations.AxaRecordType.SOATFormModel);
                if (update || !SOATLocalStorage.Exists(SOATFormModel.Plate))
                {
                    var request = SOATHelper.CreateSoatRequest(SOATFormModel, SOATManager.FullFormat);
                    response = this.SOATRepository.FetchSOATData(request);

                    // The same request is sent again with the format changed.
                    request.Format = SOATManager.NoFullFormat;
                    var resultNoFormat = this.SOATRepository.FetchSOATData(request);
                    // Only PolicyCode comes from the second result; every other field keeps the
                    // full-format values.
                    response.PolicyCode = resultNoFormat.PolicyCode;



                    // A failure while storing is caught below like any fetch error.
                    SaveSoat(SOATFormModel, result, response);
                }
                else
                {
                    result.Exception = new Exception(ValidationStrings.SOATPlateAlreadyExists);
                    result.Data = null;
                    return result;
                }
            }
            catch (ZalvaVelException ex)
            {
                // Data is cleared first; the QR-code case may set it again through SaveSoat.
                result.Data = null;
                switch (ex.Message)
                {
                    case soatEntityNotFound:
                        result.Exception = new ZalvaVelException(SOATStrings.NoPoliciesFound);
                        break;
                    case digitalPolicyFieldNotEmpty:
                        result.Exception = new ZalvaVelException(SOATStrings.ErrorSOAT);
                        break;
                    // A missing QR code still saves whatever response holds at this point. If the
                    // first fetch threw, nothing is saved and the error is returned; if the
                    // second fetch threw, it is the full-format result without PolicyCode.
                    case qrCodeFieldNotEmpty:
                        // When the first fetch succeeded, response is saved without PolicyCode if
                        // the second fetch threw, and with PolicyCode if the exception came from
                        // inside SaveSoat. When the first fetch threw, nothing is saved.
                        if (response != null)
                        {
                            SaveSoat(SOATFormModel, result, response);
                        }
                        else
                        {
                            result.Exception = ex;
                        }
                        break;
                    default:
                        result.Exception = ex;
                        break;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = null;
            }
            return result;
        }

        private void SaveSoat(SOATFormModel SOATFormModel, BaseResponse<SOATResponse> result, SOATResponse response)
        {
            // The form's document type is copied onto the response before it is stored, so the
            // saved record carries it.
            response.PolicyholderDocumentType = SOATFormModel.Document.Type.Value;

            this.SOATLocalStorage.Save(response);

            // Writes into the caller's result object, which is how FetchSoat returns the saved
            // record.
            result.Data = response;
            result.Exception = null;
        }

        public BaseResponse<IEnumerable<SOATResponse>> FetchSOATRecords()
        {
            BaseResponse<IEnumerable<SOATResponse>> response = new BaseResponse<IEnumerable<SOATResponse>>();
            try
            {
                // The stored records pass through CheckAndUpdateSOATList and then
                // NormalizeResponse; any exception on this path is returned with Data null.
                var Records = this.SOATLocalStorage.FetchSOATRecords();

                var checkedAndUpdated = SOATHelper.CheckAndUpdateSOATList(Records);

                response.Data = SOATHelper.NormalizeResponse(checkedAndUpdated);
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                response.Data = null;
            }
            return response;
        }


        public BaseResponse<bool> RemoveSOATExplicit(SOATResponse SOAT)
        {
            BaseResponse<bool> response = new BaseResponse<bool> ();
            try
            {
                
                // Data is true only when Remove completes without throwing.
                this.SOATLocalStorage.Remove(SOAT);
                response.Data = true;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                response.Data = false;
            }
            return response;
        }
    }
}
