/*
 * Wraps appointment-repository calls for a health member in BaseResponse results, so failures come
 * back as an Exception on the response instead of being thrown to the caller. Most methods first
 * collect validator messages into a list and, if any exist, return them joined into one exception
 * without touching the repository. Repository results then go through HealthHelper to be filtered,
 * turned into requests or normalized. Later methods read the Headquarter, Service, Professional
 * and City set on an AppointmentModel, and the city-filtered FetchHeadquarters calls the
 * two-argument overload internally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Enumerations.HealthHelp;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    /// <summary>
    /// Holds no per-call state: every field is set once in the constructor and shared by all calls,
    /// including the two entries named with the "All" text.
    /// </summary>
    public class HealthManager : BaseManager
    {
		/// <summary>
		/// Status value the remote create call returns on success; any other value makes
		/// CreateAppointment report the response's Error text instead.
		/// </summary>
		private const string appointmentCreatedStatusCode = "0";
		/// <summary>
		/// These three keys name the entries of the map passed to AvailableAppointments, filled
		/// from the model's city and chosen professional.
		/// </summary>
		private const string cityCodeParameter = "codigoCiudad";
		private const string professionalDocumentType = "tipoDocumentoProfesional";
		private const string professionalDocumentNumber = "numeroDocumentoProfesional";
        /// <summary>
        /// Entry with an empty document number and the "All" name, put first in every professional
        /// list; the same instance is reused on every call.
        /// </summary>
        private readonly Professional defaultProfessional;
		private readonly IAppointmentRepository appointmentRepository;
        private readonly AuthenticationValidator authenticationValidator;
        private readonly HealthValidator healthValidator;
        private readonly HealthHelper healthHelper;
        private readonly AppointmentPaymentHelper appointmentPaymentHelper;
        /// <summary>
        /// Used when the model has no city, so the city-code entry sent to the repository is an
        /// empty string.
        /// </summary>
        private readonly CityModel defaultCity;

        public HealthManager()
        {
            defaultCity = new CityModel { CityCode = string.Empty, CityName = CommonStrings.All };
            defaultProfessional = new Professional { DocumentNumber = string.Empty, Name = CommonStrings.All };
            authenticationValidator = new AuthenticationValidator();
            healthValidator = new HealthValidator();
            healthHelper = new HealthHelper();
            appointmentPaymentHelper = new AppointmentPaymentHelper();
            // The repository is resolved from the service locator once per manager, so it must be
            // registered before a manager is constructed.
            appointmentRepository = ServiceLocator.Get<IAppointmentRepository>();
        }

        public BaseResponse<PendingAppointmentListResponse> FetchPendingAppointments(HealthMember member, bool isVirtual = false)
        {
            BaseResponse<PendingAppointmentListResponse> response = new BaseResponse<PendingAppointmentListResponse>();
            string documenType = member.DocumentType;
            string documentNumber = member.DocumentNumber;
            // The codes are read before validation, so this helper call runs even when the
            // document checks fail.
            IEnumerable<string> GeneralAppointmentCodes = healthHelper.GetGeneralAppointmentCodes();
            List<string> ValidatorErrors = new List<string>();
            // Both document checks run and their messages accumulate, so one response can report a
            // bad type and a bad number together.
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentTypeValid(documenType));
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentNumberValid(documentNumber));
            if (ValidatorErrors != null && ValidatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(ValidatorErrors));
                response.Data = null;
                return response;
            }
            try
            {
                var pendingAppointmentListResponse = appointmentRepository.PendingAppointmentsByPatient(documenType, documentNumber);
                // isVirtual picks which helper filter narrows the list, both given the general
                // appointment codes; the filtered list replaces the repository's list on the same
                // response object.
                pendingAppointmentListResponse.Appointments = isVirtual
                        ? healthHelper.VirtualAppointmentTypeValidation(pendingAppointmentListResponse, GeneralAppointmentCodes)
                        : healthHelper.AppointmentTypeValidation(pendingAppointmentListResponse, GeneralAppointmentCodes);

                response.Exception = null;
                response.Data = pendingAppointmentListResponse;
            }
            catch (Exception exception)
            {
                // Either not-found message counts as an empty result, matched exactly and
                // case-sensitively: Exception is cleared and Data is not assigned here, so the
                // caller gets no error for a patient without pending appointments.
                if (exception.Message.Equals(HealthStrings.PendingAppointmentNotFound) || exception.Message.Equals(HealthStrings.PendingAppointmentNotFoundTwo))
                {
                    response.Exception = null;
                }
                else
                {
                    response.Exception = exception;
                    response.Data = null;
                }
            }
            return response;
        }

        public BaseResponse<IEnumerable<Plan>> FetchPlans(HealthMember member)
        {
            BaseResponse<IEnumerable<Plan>> response = new BaseResponse<IEnumerable<Plan>> { Data = null, Exception = null };
            string documentType = member.DocumentType;
            string documentNumber = member.DocumentNumber;
            List<string> ValidatorErrors = new List<string>();
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentTypeValid(documentType));
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentNumberValid(documentNumber));
            if (ValidatorErrors != null && ValidatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(ValidatorErrors));
                return response;
            }
            try
            {
                IEnumerable<Plan> plan = appointmentRepository.PlansByPatient(documentType, documentNumber);
                // The helper gets the member and a list copy of the plans; its returned sequence,
                // not the repository's, becomes Data.
                IEnumerable<Plan> filterPlan = healthHelper.AddVaccinationPlanType(member, plan.ToList());
                response.Data = filterPlan;
            }
            catch (ZalvaVelException exception)
            {
                // The match ignores case. Only a ZalvaVelException whose message equals the
                // not-found appointment-type text is mapped to NoHealthProductsFoundException;
                // every other failure is returned unchanged.
                if (exception.Message.Equals(ExceptionStrings.NotFoundAppointmentType, StringComparison.OrdinalIgnoreCase))
                {
                    response.Exception = new NoHealthProductsFoundException();
                }
                else
                {
                    response.Exception = exception;
                }
            }
            catch (Exception exception)
            {
                // Failures other than ZalvaVelException are returned unchanged, with Data left
                // null from the initializer.
                response.Exception = exception;
            }
            return response;
        }

        public BaseResponse<IEnumerable<AppointmentType>> FetchAppointmentTypes(IEnumerable<Plan> plans)
        {
            BaseResponse<IEnumerable<AppointmentType>> response = new BaseResponse<IEnumerable<AppointmentType>>();
            try
            {
                // No validation is done here; any failure while deriving types from the plans is
                // stored on the response with null Data.
                IEnumerable<AppointmentType> appointmentTypes = healthHelper.AppointmentTypes(plans);
                response.Data = appointmentTypes;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = null;
            }
            return response;
        }

        public BaseResponse<bool> CancelAppointment(PendingAppointment appointment, HealthMember healthMember)
        {
            BaseResponse<bool> response = new BaseResponse<bool>();
            try
            {
                // The request is built from the member and the pending appointment; Data becomes
                // true only if the repository call returns without throwing, and false otherwise.
                CancelAppointmentRequest request = healthHelper.CreateCancelAppointmentRequest(healthMember, appointment);
                appointmentRepository.CancelAppointment(request);
                response.Data = true;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = false;
            }
            return response;
        }

        public BaseResponse<IDictionary<string, List<Headquarter>>> FetchHeadquarters(string planCode, HealthMember member)
        {
            BaseResponse<IDictionary<string, List<Headquarter>>> headquartersBaseResponse = new BaseResponse<IDictionary<string, List<Headquarter>>>();
            string documentType = member.DocumentType;
            string documentNumber = member.DocumentNumber;
            List<string> ValidatorErrors = new List<string>();
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentTypeValid(documentType));
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentNumberValid(documentNumber));
            if (ValidatorErrors != null && ValidatorErrors.Any())
            {
                headquartersBaseResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(ValidatorErrors));
                headquartersBaseResponse.Data = null;
                return headquartersBaseResponse;
            }
            try
            {
                // The plan code narrows the repository query along with the member's document type
                // and number.
                IList<Headquarter> headquarters = appointmentRepository.ServicesByHeadquarter(documentType, documentNumber, planCode);
                if (headquarters != null && headquarters.Any())
                {
                    // Headquarters with an empty ServicesList and the one with Id 147502 are
                    // dropped, then grouped by City with each list kept in City order; for example
                    // city A with two offices and city B with one gives two keys. If every
                    // headquarter is dropped, Data is an empty dictionary and Exception stays
                    // null.
                    IDictionary<string, List<Headquarter>> dictionary = headquarters
                        .OrderBy(x => x.City)
                        .Where(x => x.ServicesList.Any() && x.Id != "147502")
                        .GroupBy(x => x.City, x => x)
                        .ToDictionary(x => x.Key, x => x.ToList());
                    headquartersBaseResponse.Data = dictionary;
                    headquartersBaseResponse.Exception = null;
                }
                else
                {
                    // A null or empty repository result becomes an exception carrying the
                    // no-headquarter message rather than an empty dictionary.
                    headquartersBaseResponse.Exception = new Exception(AppointmentStrings.NoHeadquarterMessage);
                    headquartersBaseResponse.Data = null;
                }
            }
            catch (Exception exception)
            {
                headquartersBaseResponse.Exception = exception;
                headquartersBaseResponse.Data = null;
            }
            return headquartersBaseResponse;
        }

        /// <summary>
        /// Same flow as the two-argument overload, except the extra code is passed to the
        /// repository and an empty result after filtering is treated as an error.
        /// </summary>
        public BaseResponse<IDictionary<string, List<Headquarter>>> FetchHeadquarters(string planCode, HealthMember member, string code)
        {
            BaseResponse<IDictionary<string, List<Headquarter>>> headquartersBaseResponse = new BaseResponse<IDictionary<string, List<Headquarter>>>();
            string documentType = member.DocumentType;
            string documentNumber = member.DocumentNumber;
            List<string> ValidatorErrors = new List<string>();
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentTypeValid(documentType));
            ValidatorErrors.AddRange(authenticationValidator.IsDocumentNumberValid(documentNumber));
            if (ValidatorErrors.Any())
            {
                headquartersBaseResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(ValidatorErrors));
                headquartersBaseResponse.Data = null;
                return headquartersBaseResponse;
            }
            try
            {
                IList<Headquarter> headquarters = appointmentRepository.ServicesByHeadquarter(documentType, documentNumber, planCode, code);
                if (headquarters != null && headquarters.Any())
                {
                    headquartersBaseResponse.Data = headquarters
                        .OrderBy(x => x.City)
                        .Where(x => x.ServicesList.Any() && x.Id != "147502")
                        .GroupBy(x => x.City, x => x)
                        .ToDictionary(x => x.Key, x => x.ToList());

                    // Thrown inside the try so the catch below stores NoHeadqueartersException on
                    // the response with Data reset to null.
                    if (!headquartersBaseResponse.Data.Any())
                    {
                        throw new NoHeadqueartersException();
                    }
                }
                else
                {
                    headquartersBaseResponse.Exception = new Exception(AppointmentStrings.NoHeadquarterMessage);
                    headquartersBaseResponse.Data = null;
                }
            }
            catch (Exception exception)
            {
                headquartersBaseResponse.Exception = exception;
                headquartersBaseResponse.Data = null;
            }
            return headquartersBaseResponse;
        }

        public BaseResponse<List<Headquarter>> FetchHeadquarters(string planCode, HealthMember member, string cityCode, MedicalCareOption option)
        {
            BaseResponse<List<Headquarter>> headquartersBaseResponse = new BaseResponse<List<Headquarter>>();
            List<string> ValidatorErrors = new List<string>();
            // Only the city code is checked here; the member's document checks happen inside the
            // two-argument overload called below.
            ValidatorErrors.AddRange(healthValidator.IsCityCodValid(cityCode));
            if (ValidatorErrors.Any())
            {
                headquartersBaseResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(ValidatorErrors));
                headquartersBaseResponse.Data = null;
                return headquartersBaseResponse;
            }
            try
            {
                // Reuses the two-argument overload, so its validation messages, repository
                // failures and no-headquarter exception reach the caller unchanged.
                BaseResponse<IDictionary<string, List<Headquarter>>> fetchedHeadquarters = FetchHeadquarters(planCode, member);
                if (fetchedHeadquarters.Exception != null)
                {
                    headquartersBaseResponse.Exception = fetchedHeadquarters.Exception;
                    headquartersBaseResponse.Data = null;
                    return headquartersBaseResponse;
                }
                // The helper picks headquarters from the grouped dictionary using the city code
                // and care option; a null or empty pick is reported with the no-headquarter
                // message.
                var selectedHeadquatersByOption = healthHelper.AvailableHeadquaters(fetchedHeadquarters.Data, cityCode, option);
                if (selectedHeadquatersByOption != null && selectedHeadquatersByOption.Any())
                {
                    headquartersBaseResponse.Data = selectedHeadquatersByOption;
                    headquartersBaseResponse.Exception = null;
                }
                else
                {
                    headquartersBaseResponse.Exception = new Exception(AppointmentStrings.NoHeadquarterMessage);
                    headquartersBaseResponse.Data = null;
                }
            }
            catch (Exception exception)
            {
                headquartersBaseResponse.Exception = exception;
                headquartersBaseResponse.Data = null;
            }

            return headquartersBaseResponse;
        }

        public BaseResponse<IEnumerable<Professional>> FetchProfessionals(AppointmentModel appointmentModel)
        {
            BaseResponse<IEnumerable<Professional>> professionalsBaseResponse = new BaseResponse<IEnumerable<Professional>>();
            // Stays empty when no city is chosen and is passed to the request builder as is.
            var cityCode = string.Empty;
            if (appointmentModel.City != null)
            {
                cityCode = appointmentModel.City.CityCode;
            }
            List<string> ValidatorErrors = new List<string>();
            // Only the Ids of Headquarter and Service are checked; both messages are gathered
            // before returning.
            ValidatorErrors.AddRange(healthValidator.IsNullOrEmpty(appointmentModel.Headquarter.Id, ValidationStrings.HeadquarterIDRequired));
            ValidatorErrors.AddRange(healthValidator.IsNullOrEmpty(appointmentModel.Service.Id, ValidationStrings.ServiceIDRequired));
            if (ValidatorErrors.Any())
            {
                professionalsBaseResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(ValidatorErrors));
                professionalsBaseResponse.Data = null;
                return professionalsBaseResponse;
            }
            // The "All" entry always leads the list and remote professionals follow sorted by
            // Name; for example a remote result of [C, A] gives [All, A, C].
            List<Professional> professionals = new List<Professional>() { defaultProfessional };
            try
            {
                var professionalsByFilterRequest = healthHelper.CreateAvailableProfessionalsRequest(appointmentModel.Headquarter.Id, appointmentModel.Service.Id, cityCode);
                var professionalsByFilter = appointmentRepository.ProfessionalsByFilter(professionalsByFilterRequest).OrderBy(x => x.Name);
                professionals.AddRange(professionalsByFilter.ToList());
            }
            catch (Exception exception)
            {
                // On failure the list built so far is dropped, so Data is null rather than holding
                // only the "All" entry.
                professionalsBaseResponse.Exception = exception;
                professionalsBaseResponse.Data = null;
                return professionalsBaseResponse;
            }
            professionalsBaseResponse.Data = professionals;
            professionalsBaseResponse.Exception = null;
            return professionalsBaseResponse;
        }

        public BaseResponse<AvailableAppointmentsModel> FetchAvailableAppointments(AppointmentModel model, DateTime? maxDate)
        {
            BaseResponse<AvailableAppointmentsModel> response = new BaseResponse<AvailableAppointmentsModel>();
            List<string> validatorErrors = new List<string>();
            // All three checks run before the try; their messages are thrown together inside it.
            validatorErrors.AddRange(healthValidator.IsFamilyGroupMemberValid(model.Member));
            validatorErrors.AddRange(healthValidator.IsServiceValid(model.Service));
            validatorErrors.AddRange(healthValidator.IsHeadquarterValid(model.Headquarter));

            try
            {
                // Validation errors are thrown inside the try, unlike the other methods, so they
                // reach the caller as a ZalvaVelException through the catch below rather than as a
                // plain Exception.
                if (validatorErrors.Any())
                {
                    throw new ZalvaVelException(ValidatorHelper.AppendValidationErrors(validatorErrors));
                }
                // Choosing the "All" professional sends an empty document number under the
                // professional-number key.
                Dictionary<string, string> professionalMap = new Dictionary<string, string>();
                string specialtyDocumentNumber = model.Professional.DocumentNumber;
                // A null City falls back to defaultCity, so the city-code entry carries an empty
                // string.
                string cityCode = (model.City ?? defaultCity).CityCode;
                professionalMap.Add(cityCodeParameter, cityCode);
                professionalMap.Add(professionalDocumentType, model.Professional.DocumentType);
                professionalMap.Add(professionalDocumentNumber, specialtyDocumentNumber);
                // The repository gets both the whole model and the map of city and professional
                // values.
                IEnumerable<AvailableAppointment> appoinments = appointmentRepository.AvailableAppointments(model, professionalMap);
                if (appoinments != null && appoinments.Any())
                {
                    // Normalization receives maxDate, which may be null; its result is the only
                    // place Data is set.
                    response.Data = healthHelper.NormalizeAvailableAppointments(model, appoinments, maxDate);
                }
                else
                {
                    // A null or empty slot list is thrown and caught below, so it ends with the
                    // same no-availability message as the repository's not-found case.
                    throw new ZalvaVelException(AppointmentStrings.NoAvailableAppointments);
                }
            }
            catch (ZalvaVelException exception)
            {
                response.Exception = exception;
                // Only an exact, case-sensitive match on the not-found text is replaced; any other
                // ZalvaVelException stays as thrown.
                if (exception.Message.Equals(HealthStrings.AvailableAppointmentNotFound))
                {
                    response.Exception = new ZalvaVelException(AppointmentStrings.NoAvailableAppointments);
                }
            }
            catch (Exception)
            {
                // Any non-ZalvaVel failure is replaced by UnexpectedException, so the original
                // exception does not reach the caller. ZalvaVelException is caught first so
                // validation and no-availability messages pass through intact.
                response.Exception = new UnexpectedException();
            }

            return response;
        }

        public BaseResponse<AppointmentPayment> CreateAppointment(AppointmentModel model, AvailableAppointment appointment)
        {
            BaseResponse<AppointmentPayment> response = new BaseResponse<AppointmentPayment>();
            List<string> validatorErrors = new List<string>();
            validatorErrors.AddRange(healthValidator.IsFamilyGroupMemberValid(model.Member));
            validatorErrors.AddRange(healthValidator.IsAppointmentValid(appointment));
            // Unlike FetchAvailableAppointments, these messages come back as a plain Exception and
            // the repository is never called.
            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                response.Data = null;
                return response;
            }
            try
            {
                // Default attributes for the appointment record type are sent before the request
                // is built; if this throws, no appointment is created and that exception is
                // returned.
                AxaHelper.SendDefaultAttributes(appointment, AxaRecordType.Appointment);
                NewAppointmentRequest request = healthHelper.CreateAppointmentRequest(model, appointment);
                AppointmentAnswerResponse createAppointmentResponse = appointmentRepository.CreateAppointment(request);
                // Success depends only on Status matching the created code; any other status
                // returns the response's Error text as the exception message.
                if (createAppointmentResponse.Status == appointmentCreatedStatusCode)
                {
                    // The caller's appointment object gets the new Code as its Id before the
                    // payment is built from it, so the change is visible to the caller after
                    // return.
                    appointment.Id = createAppointmentResponse.Code;
                    // The payment is built from the create response, the updated appointment and a
                    // fixed description literal.
                    response.Data = appointmentPaymentHelper.Create(createAppointmentResponse, appointment, "COPAGO CITA MÉDICA");
                    response.Exception = null;
                }
                else
                {
                    response.Exception = new Exception(createAppointmentResponse.Error);
                    response.Data = null;
                }
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = null;
            }
            return response;
        }
	}
}
