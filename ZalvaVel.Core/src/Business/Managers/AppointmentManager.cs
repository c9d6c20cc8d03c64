/*
 * Fetches data for virtual appointments from two repositories and wraps each result in a
 * BaseResponse whose Exception carries failures instead of throwing them. Both repositories come
 * from ServiceLocator in the constructor, so they must be registered before a manager is built. A
 * pending personal-data or contact step and a late join are raised as typed exceptions inside the
 * try blocks, so they also end up in Exception. The city lookup is the exception: it swallows
 * errors and falls back to its default entry.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class AppointmentManager : BaseManager
    {

        private readonly IAppointmentRepository _appointmentRepository;
        private readonly IVirtualHealthCareRepository _virtualHealthCareRepository;
        /// <summary>
        /// Entry with an empty code and the CommonStrings.All name. This same instance heads every
        /// city list the manager returns, and it is all that remains when the lookup fails.
        /// </summary>
        private readonly CityModel _defaultCity;
        private readonly HealthHelper _healthHelper;

        public AppointmentManager()
        {
            _defaultCity = new CityModel
            {
                CityCode = string.Empty,
                CityName = CommonStrings.All
            };

            _healthHelper = new HealthHelper();

            _appointmentRepository = ServiceLocator.Get<IAppointmentRepository>();
            _virtualHealthCareRepository = ServiceLocator.Get<IVirtualHealthCareRepository>();
        }

        public BaseResponse<IEnumerable<CityModel>> FetchCityForVirtualAppointment(string headquartId, string serviceId)
        {
            var response = new BaseResponse<IEnumerable<CityModel>>();
            var professionals = new List<Professional>();
            var cities = new List<CityModel> { _defaultCity };

            try
            {
                var availableProfessionalsRequest = _healthHelper.CreateAvailableCitiesRequest(headquartId, serviceId);
                // Ordered by CityName, so the cities that follow the default entry come out in
                // name order; the Where below keeps that order.
                var professionalsResponse = _appointmentRepository.ProfessionalsByFilter(availableProfessionalsRequest).OrderBy(x => x.CityName);

                professionals.AddRange(professionalsResponse.ToList());
                // The Where runs lazily while AddRange appends, so each CityCode check also sees
                // cities added earlier in this same pass. For example, professionals in cities A,
                // A and B give [default, A, B].
                cities.AddRange(professionals.Where(x => !(cities.Exists(xs => xs.CityCode == x.CityCode)))
                                             .Select(x => new CityModel
                                             {
                                                 CityCode = x.CityCode,
                                                 CityName = x.CityName
                                             }));

                response.Data = cities;
            }
            catch
            {
                // No Exception is set, so a failed lookup looks the same as one that found no
                // professionals.
                response.Data = cities;
            }

            return response;
        }

        public BaseResponse<IDictionary<string, List<Headquarter>>> FetchVirtualHeadQuarter(AppointmentModel appointmentModel)
        {
            var response = new BaseResponse<IDictionary<string, List<Headquarter>>>();
            // Member and AppointmentType are read outside the try, so a null in either throws
            // straight to the caller.
            var documentType = appointmentModel.Member.DocumentType;
            var documentNumber = appointmentModel.Member.DocumentNumber;
            var termPalnCode = appointmentModel.AppointmentType.PlanCode;

            try
            {
                // Keeps only the entries with one fixed Id, then groups them by City. A null City
                // makes ToDictionary throw, and the catch stores that exception.
                var cities = _appointmentRepository.ServicesByHeadquarter(documentType, documentNumber, termPalnCode)
                                                .Where(x => x.Id == "147502")
                                                .GroupBy(x => x.City, x => x)
                                                .ToDictionary(x => x.Key, x => x.ToList());
                response.Data = cities;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<ValidateDataResponse> ValidateData(string documentType, string documentNumber)
        {
            var response = new BaseResponse<ValidateDataResponse>();
            try
            {
                var result = _virtualHealthCareRepository.ValidateData(documentType, documentNumber);
                // Both screen tags become typed exceptions thrown inside the try, so they land in
                // Exception with Data unset, and callers tell the pending step apart by exception
                // type. A null result fails on Tag and is caught the same way.
                switch (result.Tag)
                {
                    case "PERSONAL_DATA_SCREEN":
                        throw new PersonalDataException(AppointmentStrings.CreatedAppointmentWithPendingStepTitle, result.Message);

                    case "CONTACT_SCREEN":
                        throw new ContactInformationException(AppointmentStrings.CreatedAppointmentWithPendingStepTitle, result.Message);
                    default:
                        response.Data = result;
                        return response;
                }
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }

        public BaseResponse<bool> IncomeOnTime(string documentType, string documentNumber, string appointmentCode)
        {
            var response = new BaseResponse<bool>();

            try
            {
                var result = _appointmentRepository.IncomeOnTime(documentType, documentNumber, appointmentCode);

                // A false answer is reported as an error, so Data is true whenever Exception is
                // null.
                if (!result)
                {
                    throw new ZalvaVelException(AppointmentStrings.CanNotJoinVirtualAppointmentTitle, AppointmentStrings.CanNotJoinVirtualAppointmentLabel);
                }

                response.Data = result;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }

    }
}
