/*
 * Serves the driving-behavior screens. It validates a plate (and, for remote calls, its device),
 * calls the drive-better repository or local plate storage, and returns each outcome as a
 * BaseResponse carrying either Data or an Exception. StorePlate writes a plate locally and
 * HasInstallationProcess later checks that same storage. FetchInstallationTimeline builds a
 * timeline template and fills it from the dashboard when the plate has an id, falling back to the
 * pending assistance expedient and then to a template without data. Most fetch methods reject
 * empty or incomplete remote payloads by throwing inside their try, so the error ends up in the
 * response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Factories.DriveBetter;
using ZalvaVel.Core.Business.Factories.Timeline;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Directories;
using ZalvaVel.Core.Business.Models.DriveBetter;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Models.DriverInfo;

namespace ZalvaVel.Core.Business.Managers
{
    public class DriveBetterManager : BaseManager
    {
        /// <summary>
        /// Mobility repository, used only by FetchAssistanceExpedient to list the pending
        /// assistance services for a plate.
        /// </summary>
        private readonly IMobilityRepository assistanceRepository;
        private readonly IDriveBetterRepository driveBetterRepository;
        /// <summary>
        /// Local plate store shared by StorePlate, which writes to it, and HasInstallationProcess,
        /// which reads from it.
        /// </summary>
        private readonly IDriveBetterPlatesLocalStorage driveBetterPlatesLocalStorage;

        private readonly BehaviorFactory behaviorFactory;
        private readonly TimelineFactory timelineFactory;

        private readonly AssistancesHelper assistanceHelper;
        private readonly DriveBetterHelper driveBetterHelper;

        private readonly CommonValidator validator;

        private readonly TransformHelper transformHelper;

        /// <summary>
        /// Repositories come from ServiceLocator, so they must be registered before a manager is
        /// constructed. The factories, helpers and validator are new instances owned by this
        /// manager.
        /// </summary>
        public DriveBetterManager()
        {
            assistanceRepository = ServiceLocator.Get<IMobilityRepository>();
            driveBetterRepository = ServiceLocator.Get<IDriveBetterRepository>();
            driveBetterPlatesLocalStorage = ServiceLocator.Get<IDriveBetterPlatesLocalStorage>();

            behaviorFactory = new BehaviorFactory();
            timelineFactory = new TimelineFactory();

            assistanceHelper = new AssistancesHelper();
            driveBetterHelper = new DriveBetterHelper();

            validator = new CommonValidator();

            transformHelper = new TransformHelper();
        }

        /// <summary>
        /// Saves the plate locally so that a later HasInstallationProcess call for the same plate
        /// can find it. Errors here are not wrapped and reach the caller.
        /// </summary>
        public void StorePlate(LocationPlate plate)
        {
            driveBetterPlatesLocalStorage.Save(plate);
        }

        /// <summary>
        /// Validates only the plate text, not the device, then reports whether local storage holds
        /// the plate. A validation failure or a storage error yields Data false with the Exception
        /// set.
        /// </summary>
        public BaseResponse<bool> HasInstallationProcess(LocationPlate selectedPlate)
        {
            var response = new BaseResponse<bool> { Exception = null };
            var validationErrors = new List<string>();


            validationErrors.AddRange(validator.IsPlateValid(selectedPlate.Plate));

            if (validationErrors.Any())
            {
                // ValidatorHelper builds the message of one plain Exception from all collected
                // validator messages. The same pattern repeats in the other plate-based methods.
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = false;
                return response;
            }

            try
            {
                response.Data = driveBetterPlatesLocalStorage.IsPlateSaved(selectedPlate);
            }
            catch (Exception exception)
            {
                response.Data = false;
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Chooses which of three templates to return: one with dashboard indicators, one with an
        /// assistance expedient, or one without data. Dashboard failures other than
        /// NoDataException, and a NoDataException thrown out of the expedient lookup, end in the
        /// catch with Data null.
        /// </summary>
        public BaseResponse<IEnumerable<BaseTimelineStep>> FetchInstallationTimeline(LocationPlate selectedPlate)
        {
            var response = new BaseResponse<IEnumerable<BaseTimelineStep>>();
            var validationErrors = new List<string>();

            validationErrors.AddRange(validator.IsPlateValid(selectedPlate.Plate));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {


                var timeline = timelineFactory.Create(TimelineType.DriveBetter);

                // A PlateId holding the literal text "null" (compared ordinally, so case matters)
                // skips the dashboard and goes straight to the expedient lookup.
                if (!selectedPlate.PlateId.Equals("null", StringComparison.Ordinal))
                {
                    var dashboardInformationResponse = FetchDashboardInformation(selectedPlate);

                    if (dashboardInformationResponse.Exception == null)
                    {
                        // A dashboard success uses the indicator template and returns early, so
                        // the expedient is never fetched in that case.
                        response.Data = driveBetterHelper.UpdateTemplateWithIndicators(timeline);
                        response.Exception = null;

                        return response;
                    }

                    // The type check is exact, so a subclass of NoDataException is also rethrown;
                    // only a plain NoDataException falls through to the expedient lookup. The
                    // rethrow keeps just the message and lands in the outer catch.
                    if (dashboardInformationResponse.Exception.GetType() != typeof(NoDataException))
                    {
                        throw new Exception(dashboardInformationResponse.Exception.Message);
                    }
                }

                // Reached when the plate has no id or the dashboard reported no data.
                var expedient = FetchAssistanceExpedient(selectedPlate.Plate);

                if(expedient.Exception == null)
                {
                    response.Data = driveBetterHelper.UpdateTemplateWithExpedient(timeline, expedient.Data);
                    response.Exception = null;
                }
                else
                {
                    // An error returned inside the expedient response is absorbed here: the caller
                    // gets the template without data and no Exception.
                    response.Data = driveBetterHelper.UpdateTemplateWithoutData(timeline);
                    response.Exception = null;
                }
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }


        /// <summary>
        /// Looks up the pending assistance service that matches the plate and the assistance
        /// service id. Errors are returned in the response, except when the repository's message
        /// equals NoDataFoundEntityPendingAssists (ignoring case), in which case it throws
        /// NoDataException instead.
        /// </summary>
        BaseResponse<ExpedientData> FetchAssistanceExpedient(string plate)
        {
            var response = new BaseResponse<ExpedientData>();

            try
            {

                // Se obtienen todos los servicios asociados a la placa
                var userAssistances = assistanceRepository.PendingAssistanceAutoServices(plate).ToList();

                // Both Plate and ServiceId must match by plain string equality. If several
                // services match, the first one in repository order is used.
                var expedient = userAssistances.FirstOrDefault(s =>
                    s.Plate == plate && s.ServiceId == DriveBetterStrings.AssistanceService);

                if (expedient != null)
                {
                    response.Data = assistanceHelper.FillExpedientData(expedient);

                    response.Exception = null;

                    return response;
                }

                // Thrown into this method's own catch, where it goes through the same message
                // comparison as any other exception before being stored in the response.
                throw new NoDataException(AssistanceStrings.NoExpedient);
            }
            catch (Exception exception)
            {
                // Turns this specific repository message into a NoDataException that leaves the
                // method. In FetchInstallationTimeline it reaches the outer catch, so that path
                // ends with Data null.
                if (exception.Message.Equals(AssistanceStrings.NoDataFoundEntityPendingAssists, StringComparison.OrdinalIgnoreCase))
                {
                    throw new NoDataException(AssistanceStrings.NoExpedient);
                }
                
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Requires both plate and device. Besides call failures, a payload without a MainScore or
        /// with no indicator items becomes a NoDataException, which FetchInstallationTimeline
        /// treats as a reason to fall back to the expedient.
        /// </summary>
        public BaseResponse<DashboardInformationResponse> FetchDashboardInformation(LocationPlate plate)
        {
            var response = new BaseResponse<DashboardInformationResponse>();
            var validationErrors = new List<string>();


            validationErrors.AddRange(validator.IsPlateValid(plate.Plate));
            validationErrors.AddRange(validator.IsNullOrEmpty(plate.Device, ValidationStrings.CarDeviceInformationRequired));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                // Default attributes for the plate are sent before the repository call. If sending
                // them throws, the dashboard is not fetched and the error is returned in the
                // response.
                AxaHelper.SendDefaultAttributes(plate, AxaRecordType.LocationPlate);

                var dashboardInformationResponse = driveBetterRepository.FetchDashboardInformation(plate);

                var indicatorItems = dashboardInformationResponse.IndicatorItems;

                if (dashboardInformationResponse.MainScore == null||
                    indicatorItems == null || !indicatorItems.Any())
                {
                    throw new NoDataException(DriveBetterStrings.DashboardInformationError);
                }

                // Data holds the transform helper's colour-converted result, not the raw
                // repository payload.
                response.Data = transformHelper.TransformColorDashboardInformation(dashboardInformationResponse);
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;

            }

            return response;
        }

        /// <summary>
        /// Returns the factory's behavior items with no validation and no remote call. A factory
        /// exception is the only error path.
        /// </summary>
        public BaseResponse<IEnumerable<BehaviorItem>> GetBehaviorItems()
        {
            var response = new BaseResponse<IEnumerable<BehaviorItem>>();

            try
            {
                IEnumerable<BehaviorItem> response2 = behaviorFactory.BehaviorItems();
                response.Data = response2;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Returns the historical score text as the repository gives it. A null or empty text
        /// counts as a failure and is reported with HistoricalScoreError.
        /// </summary>
        public BaseResponse<string> FetchHistoricalScore(LocationPlate plate)
        {
            var response = new BaseResponse<string>();
            var validationErrors = new List<string>();


            validationErrors.AddRange(validator.IsPlateValid(plate.Plate));
            validationErrors.AddRange(validator.IsNullOrEmpty(plate.Device, ValidationStrings.CarDeviceInformationRequired));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                var text = driveBetterRepository.FetchHistoricalScore(plate);
                if (string.IsNullOrEmpty(text))
                {
                    throw new Exception(DriveBetterStrings.HistoricalScoreError);
                }

                response.Data = text;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }
            return response;
        }

        /// <summary>
        /// Requires a non-empty Message and at least one IndicatorDriving item; otherwise
        /// DrivingStyleError is returned. The payload then goes through the same colour-to-text
        /// transform as FetchDrivingConditions.
        /// </summary>
        public BaseResponse<DrivingIndicatorDetailsResponse> FetchDrivingStyle(LocationPlate plate)
        {
            var response = new BaseResponse<DrivingIndicatorDetailsResponse>();
            var validationErrors = new List<string>();


            validationErrors.AddRange(validator.IsPlateValid(plate.Plate));
            validationErrors.AddRange(validator.IsNullOrEmpty(plate.Device, ValidationStrings.CarDeviceInformationRequired));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                var driveBetterResponse = driveBetterRepository.FetchDrivingStyle(plate);

                var items = driveBetterResponse.IndicatorDriving;

                if (string.IsNullOrEmpty(driveBetterResponse.Message)
                    || items == null || !items.Any())
                {
                    throw new Exception(DriveBetterStrings.DrivingStyleError);
                }

                var transformedResponse = transformHelper.TransformColorToTextColorStyle(driveBetterResponse);

                response.Data = transformedResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;

            }

            return response;
        }

        /// <summary>
        /// Delegates to the drive-better helper, passing the cached login profile from
        /// AuthenticationStore. No login check is made in this method.
        /// </summary>
        public BaseResponse<VehicleLocation> FetchLocation(LocationPlate plate)
        {
            var response = new BaseResponse<VehicleLocation>();
            var validationErrors = new List<string>();

            validationErrors.AddRange(validator.IsPlateValid(plate.Plate));
            validationErrors.AddRange(validator.IsNullOrEmpty(plate.Device, ValidationStrings.CarDeviceInformationRequired));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                response.Data = driveBetterHelper.FetchLocation(plate, AuthenticationStore.CachedProfile);
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;

            }

            return response;
        }


        /// <summary>
        /// Same checks and transform as FetchDrivingStyle, differing only in the repository call
        /// and the DrivingConditionsError message.
        /// </summary>
        public BaseResponse<DrivingIndicatorDetailsResponse> FetchDrivingConditions(LocationPlate plate)
        {
            var response = new BaseResponse<DrivingIndicatorDetailsResponse>();
            var validationErrors = new List<string>();

            validationErrors.AddRange(validator.IsPlateValid(plate.Plate));
            validationErrors.AddRange(validator.IsNullOrEmpty(plate.Device, ValidationStrings.CarDeviceInformationRequired));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                var driveBetterResponse = driveBetterRepository.FetchDrivingConditions(plate);

                var items = driveBetterResponse.IndicatorDriving; 

                if (string.IsNullOrEmpty(driveBetterResponse.Message)
                    || items == null || !items.Any())
                {
                    throw new Exception(DriveBetterStrings.DrivingConditionsError);
                }

                var transformedResponse = transformHelper.TransformColorToTextColorStyle(driveBetterResponse);

                response.Data = transformedResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;

            }

            return response;
        }


        /// <summary>
        /// Needs a TotalDiscount with a non-empty Value and at least one trimester item. A null
        /// TotalDiscount surfaces as a NullReferenceException caught below, so Data is null either
        /// way.
        /// </summary>
        public BaseResponse<DiscountRateResponse> FetchDiscountRate(LocationPlate plate)
        {
            var response = new BaseResponse<DiscountRateResponse>();
            var validationErrors = new List<string>();


            validationErrors.AddRange(validator.IsPlateValid(plate.Plate));
            validationErrors.AddRange(validator.IsNullOrEmpty(plate.Device, ValidationStrings.CarDeviceInformationRequired));

            if (validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                var driveBetterResponse = driveBetterRepository.FetchDiscountRate(plate);

         
                var totalDiscount = driveBetterResponse.TotalDiscount;
                var trimesterItems = driveBetterResponse.TrimesterItems;

                if (string.IsNullOrEmpty(totalDiscount.Value)
                    || trimesterItems == null || !trimesterItems.Any())
                {
                    throw new Exception(DriveBetterStrings.DiscoutRateError);
                }

                // Discount payloads use their own colour transform, separate from the one used for
                // driving indicators.
                var transformedResponse = transformHelper.TransformColorToTextColorDiscount(driveBetterResponse);

                response.Data = transformedResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;

            }

            return response;
        }
    }
}
