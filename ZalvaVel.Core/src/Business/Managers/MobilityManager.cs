/*
 * Serves the mobility assistance screens: each public method validates its input, calls a
 * repository or helper, and packs the outcome into a BaseResponse whose Data holds the result and
 * whose Exception holds the failure, so callers check Exception instead of catching. The class
 * plugs into AssistanceManager by supplying its mobility repository and the Ramo code, which
 * CreateAssistanceService passes on when it builds a request. Recent services come from chaining
 * FetchPlates, which reads the cached profile's document and returns its vehicles sorted by plate,
 * into a per-plate expedient lookup. Stored plates are updated or written through the insurance
 * helper, and a second plate list comes from driveBetterRepository.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class MobilityManager : AssistanceManager<MobilityServiceModel>
    {
        /// <summary>
        /// Expedients whose ServiceId equals this value are dropped in
        /// FetchAssistanceExpedientsByPlate before mapping; the test is ordinal string inequality.
        /// </summary>
        private const string ExcludedServiceId = "463";
        
        /// <summary>
        /// Also returned by the Repository property below, so calls made through the base class and
        /// the direct calls in this class reach the same instance.
        /// </summary>
        private readonly IMobilityRepository assistanceRepository;
        private readonly IDriveBetterRepository driveBetterRepository;
        private readonly IReferenceListsRepository referenceListsRepository;
        private readonly AuthenticationValidator authenticationValidator;
        private readonly InsuranceHelper assistanceInsuranceHelper;
        private readonly CommonValidator commonValidator;

        /// <summary>
        /// Gives the base class the mobility repository; CreateAssistanceService also sends its
        /// request through this property.
        /// </summary>
        protected override IAssistanceRepository Repository
        {
            get { return assistanceRepository; }
        }
        /// <summary>
        /// Fixed code handed to assistanceHelper.CreateRequest with every mobility service request
        /// built here.
        /// </summary>
        protected override string Ramo
        {
            get
            {
                return "040";
            }
        }

        /// <summary>
        /// Repositories are resolved from ServiceLocator once per manager, so their registrations
        /// must exist before construction; the helper and the two validators are new instances
        /// owned by this manager.
        /// </summary>
        public MobilityManager()
        {
            assistanceRepository = ServiceLocator.Get<IMobilityRepository>();
            driveBetterRepository = ServiceLocator.Get<IDriveBetterRepository>();
            referenceListsRepository = ServiceLocator.Get<IReferenceListsRepository>();
            assistanceInsuranceHelper = new InsuranceHelper();
            authenticationValidator = new AuthenticationValidator();
            commonValidator = new CommonValidator();
        }

        /// <summary>
        /// Runs only the mobility model check and makes no remote call: Data is true with a null
        /// Exception when no errors come back, otherwise false with every message joined into one
        /// Exception.
        /// </summary>
        public BaseResponse<bool> ValidateModel(MobilityServiceModel model)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();

            validatorErrors.AddRange(assistanceValidator.IsMobilityModelValid(model));

            if (validatorErrors != null && validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                response.Data = false;
                return response;
            }

            response.Data = true;
            response.Exception = null;
            return response;
        }

        /// <summary>
        /// The destination-address flag is set after the base call, from model.AssistanceType.Type
        /// and model.Questions as they stand at that point, so RequiresDestinationAddress follows
        /// the questions the base method leaves behind.
        /// </summary>
        public override void UpdateQuestions(MobilityServiceModel model, IEnumerable<QuestionModel> originalQuestions)
        {
            base.UpdateQuestions(model, originalQuestions);
            model.RequiresDestinationAddress = questionsHelper.RequiresDestinationAddress(model.AssistanceType.Type, model.Questions);
        }

        public BaseResponse<AssistanceServiceResponse> CreateAssistanceService(MobilityServiceModel model)
        {
            var response = new BaseResponse<AssistanceServiceResponse>();
            var validatorErrors = new List<string>();

            // Validation runs first and returns before any attribute is sent or request built, so
            // an invalid model never reaches the repository.
            validatorErrors.AddRange(assistanceValidator.IsMobilityModelValid(model));

            if (validatorErrors != null && validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                response.Data = null;
                return response;
            }

            try
            {
                // Default attributes are sent before the request is created; an exception from
                // this call or any later step lands in the catch below and comes back in Exception
                // with null Data.
                AxaHelper.SendDefaultAttributes(model, AxaRecordType.MobilityServiceModel);
                var request = assistanceHelper.CreateRequest(model, this.Ramo);

                var fetchAssistanceResponse = Repository.CreateAssistanceService(request);
                var fetchAssistanceResponseServices = fetchAssistanceResponse.Services;
                // A response with a null or empty Services list counts as a failed creation even
                // though the repository call returned.
                if (fetchAssistanceResponseServices == null || !fetchAssistanceResponseServices.Any())
                {
                    response.Data = null;
                    response.Exception = new Exception(MobilityStrings.ErrorCreatingAssistanceService);
                }
                else
                {
                    // Only a successful response is serialized in full to JSON and sent as a
                    // custom attribute before it is returned.
                    AxaHelper.SendCustomAttribute("ASSISTANCERESPONSE", JsonConvert.SerializeObject(fetchAssistanceResponse));
                    response.Data = fetchAssistanceResponse;
                    response.Exception = null;
                }
            }
            catch (Exception ex)
            {
                response.Data = null;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<MinimumHoursResponse> FetchMinimumHoursForDriverElected(string city)
        {
            var response = new BaseResponse<MinimumHoursResponse>();
            var validatorErrors = new List<string>();

            validatorErrors.AddRange(assistanceValidator.IsCityValid(city));

            if (validatorErrors != null && validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                response.Data = null;
                return response;
            }

            try
            {
                // The city is formatted by assistanceHelper before the lookup; the returned Time
                // is a count of hours added to the local clock, e.g. a Time of 3 read at 10:00
                // gives a MinimumHoursResponse of 13:00 and 3.
                var timeResponse = referenceListsRepository.MinimumHoursToRequestDriver(assistanceHelper.FormatCity(city));
                DateTime time = DateTime.Now.AddHours(timeResponse.Time);
                response.Data = new MinimumHoursResponse(time, timeResponse.Time);
                response.Exception = null;
            }
            catch (Exception)
            {
                // Any lookup failure is hidden from the caller: the result falls back to six hours
                // from now with a null Exception, so this method reports an error only for an
                // invalid city.
                response.Data = new MinimumHoursResponse(DateTime.Now.AddHours(6), 6);
                response.Exception = null;
            }

            return response;
        }

        /// <summary>
        /// Helper for FetchRecentServices: gets pending auto services for one plate, drops the
        /// excluded service id and maps each remaining item with FillExpedientData, keeping the
        /// repository's order.
        /// </summary>
        private BaseResponse<IEnumerable<ExpedientData>> FetchAssistanceExpedientsByPlate(string requestValue)
        {
            var response = new BaseResponse<IEnumerable<ExpedientData>>();

            try
            {
                var expedientServiceResponse = assistanceRepository.PendingAssistanceAutoServices(requestValue);
                var expedients = expedientServiceResponse.Where(s => s.ServiceId != ExcludedServiceId).ToList();
                var expedientList = new List<ExpedientData>();

                foreach (var item in expedients)
                {
                    expedientList.Add(assistanceHelper.FillExpedientData(item));
                }

                response.Data = expedientList;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                // A failure whose message matches the no-data text, ignoring case, becomes a
                // NoDataException with an empty message so callers can tell nothing pending from a
                // real error; any other exception is passed through as it is.
                if (ex.Message.Equals(AssistanceStrings.NoDataFoundEntityPendingAssists, StringComparison.OrdinalIgnoreCase))
                {
                    response.Data = null;
                    response.Exception = new NoDataException(string.Empty);
                }
                else
                {
                    response.Data = null;
                    response.Exception = ex;
                }
            }

            return response;
        }

        /// <summary>
        /// Data is true when the text passes the null-or-empty check, and false, with the
        /// destination-address-empty message, when it does not.
        /// </summary>
        public BaseResponse<bool> IsNullOrEmpty(string text)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();

            validatorErrors.AddRange(commonValidator.IsNullOrEmpty(text, MobilityStrings.DestinationAddressIsEmpty));

            if (validatorErrors != null && validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                response.Data = false;
                return response;
            }

            response.Data = true;
            response.Exception = null;
            return response;
        }

        public override BaseResponse<IEnumerable<ExpedientData>> FetchRecentServices()
        {
            var response = new BaseResponse<IEnumerable<ExpedientData>>();
            var expedientList = new List<ExpedientData>();

            try
            {
                // Plates come back from FetchPlates sorted by plate; if that lookup fails, no
                // plate is queried and the method ends in the no-pending-services NoDataException
                // below.
                var plates = FetchPlates();

                if (plates.Exception == null)
                {
                    foreach (var item in plates.Data)
                    {
                        var validatorErrors = new List<string>();
                        validatorErrors.AddRange(assistanceValidator.IsPlateValid(item.Plate));
                        // A plate that fails validation is skipped; the plates sorted after it
                        // are still queried.
                        if (validatorErrors.Any())
                        {
                            continue;
                        }

                        var expedientResponse = FetchAssistanceExpedientsByPlate(item.Plate);

                        // A plate whose lookup fails, including one with nothing pending, adds
                        // nothing and does not stop the loop, so the result joins the expedients
                        // of the plates that succeeded, in plate order.
                        if (expedientResponse.Exception == null)
                        {
                            expedientList.AddRange(expedientResponse.Data);
                        }
                    }
                }

                // An empty collection is reported as a NoDataException with the
                // no-pending-services message rather than as empty Data.
                if (expedientList.Any())
                {
                    response.Data = expedientList;
                    response.Exception = null;
                }
                else
                {
                    response.Data = null;
                    response.Exception = new NoDataException(MobilityStrings.NoPendingServicesMessage);
                }
            }
            catch (Exception ex)
            {
                response.Data = null;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<IEnumerable<VehicleItem>> FetchPlates()
        {
            var response = new BaseResponse<IEnumerable<VehicleItem>>();
            var vehicleList = new List<VehicleItem>();
            response.Exception = new AuthenticationRequiredException();
            response.Data = null;

            try
            {
                // The plates belong to the cached profile's document type and number; if no
                // profile is cached, the resulting exception is returned in Exception with null
                // Data.
                var profile = AuthenticationStore.CachedProfile;

                vehicleList = assistanceInsuranceHelper.FetchPlates(profile.DocumentType, profile.DocumentNumber).ToList();
                if (vehicleList != null && vehicleList.Any())
                {
                    // Sorted by plate with the default string comparer, which sets the order
                    // FetchRecentServices queries them in; no vehicles gives an empty list with a
                    // null Exception, not an error.
                    response.Data = vehicleList.OrderBy(x => x.Plate).ToList();
                    response.Exception = null;
                }
                else
                {
                    response.Data = new List<VehicleItem>();
                    response.Exception = null;
                }
            }
            catch (Exception ex)
            {
                response.Data = null;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<bool> UpdatePlatesLocalStorage()
        {
            var response = new BaseResponse<bool>();

            // Login is checked first, so a caller who is not logged in gets
            // AuthenticationRequiredException and the helper is never called.
            if (!AuthenticationStore.UserIsLoggedIn)
            {
                response.Data = false;
                response.Exception = new AuthenticationRequiredException();
                return response;
            }

            try
            {
                var profile = AuthenticationStore.CachedProfile;
                bool fetchMemberPlate = assistanceInsuranceHelper.UpdatePlates(profile.DocumentType, profile.DocumentNumber);

                // A false result from UpdatePlates is reported as a NoDataException carrying the
                // health strings' no-member message.
                if (fetchMemberPlate)
                {
                    response.Data = fetchMemberPlate;
                    response.Exception = null;
                }
                else
                {
                    response.Data = false;
                    response.Exception = new NoDataException(HealthStrings.NoMemberMessage);
                }
            }
            catch (Exception ex)
            {
                response.Data = false;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<List<LocationPlate>> FetchPlatesDriveBetter()
        {
            var response = new BaseResponse<List<LocationPlate>>();

            try
            {
                List<LocationPlate> plates = driveBetterRepository.PlatesByAccountId().ToList();

                // Plates for the account are sorted by plate; an empty list is an error here, a
                // plain Exception with the no-plates message, unlike FetchPlates, which returns an
                // empty list.
                if (plates != null && plates.Any())
                {
                    plates = plates.OrderBy(x => x.Plate).ToList();
                    response.Data = plates;
                    response.Exception = null;
                }
                else
                {
                    response.Data = null;
                    response.Exception = new Exception(MobilityStrings.NoPlatesMessage);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                response.Data = null;
            }

            return response;
        }

        public BaseResponse<bool> SavePlateToLocal(string plate)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();
            // The plate is checked by authenticationValidator, not by the assistance validator
            // used in FetchRecentServices; an invalid plate returns false before the helper is
            // called.
            validatorErrors.AddRange(this.authenticationValidator.IsPlateValid(plate));

            if (validatorErrors != null && validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                response.Data = false;
                return response;
            }

            try
            {                
                // Data becomes true only when the helper returns without throwing; a thrown
                // exception is returned in Exception with Data false.
                this.assistanceInsuranceHelper.SavePlateToLocal(plate);
                response.Data = true;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = false;
                response.Exception = ex;
            }

            return response;
        }
    }
}
