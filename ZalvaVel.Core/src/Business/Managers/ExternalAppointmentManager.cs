/*
 * Wraps the external appointment repository so that each call returns a BaseResponse instead of
 * throwing. The repository reply is converted into the app's own models by
 * ExternalAppointmentHelper. Any exception raised inside a try block is stored in
 * response.Exception, with Data set to null. Creating an appointment builds a request from the
 * chosen slot and the appointment model, sends it, and maps the reply back together with that same
 * slot. Availability results also pass through HealthHelper before they are returned. The
 * repository is resolved from ServiceLocator, so it must be registered before a manager is
 * constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Resources;


namespace ZalvaVel.Core.Business.Managers
{
	public class ExternalAppointmentManager : BaseManager
	{
		#region constructors

		private readonly IExternalAppointmentRepository externalAppointmentRepository;

		private readonly ExternalAppointmentHelper externalAppointmentHelper;

		private readonly HealthHelper healthHelper;

		public ExternalAppointmentManager ()
		{
			// Resolved once per instance, and every method of the manager uses this same
			// repository.
			this.externalAppointmentRepository = ServiceLocator.Get<IExternalAppointmentRepository> ();

			this.externalAppointmentHelper = new ExternalAppointmentHelper ();

			this.healthHelper = new HealthHelper ();
		}
		#endregion

		public BaseResponse<AppointmentPayment> CreateExternalAppointment (AvailableAppointment availableAppointment,AppointmentModel appointmentModel)
		{
			BaseResponse<AppointmentPayment> response = new BaseResponse<AppointmentPayment> ();

			// The request is built before the try block, so an exception thrown while building it
			// reaches the caller directly instead of being stored in the response.
			ExternalAppointmentRequest request = externalAppointmentHelper.BuildCreateAppointmentRequest (availableAppointment, appointmentModel);

			try 
			{

				ExternalAppointmentResponse externalAppointmentResponse = externalAppointmentRepository.CreateExternalAppointment (request);

				// The original slot is passed in alongside the service reply, so the conversion
				// has both to work from.
				response.Data = externalAppointmentHelper.ExternalAppointmentToAppointmentPayment(externalAppointmentResponse,availableAppointment);

				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Data = null;
				response.Exception = exception;
			}

			return response;
		}

		public BaseResponse<IDictionary<string, List<Headquarter>>> FetchCitySpecialities (string documentType, string documentNumber, string ramo, string contractNumber)
		{
			BaseResponse<IDictionary<string, List<Headquarter>>> response = new BaseResponse<IDictionary<string, List<Headquarter>>> ();
			List<Headquarter> headQuarters = new List<Headquarter>();

			try 
			{
				IEnumerable<CitySpecialitiesResponse> citySpecialitiesResponse = externalAppointmentRepository.FetchCitySpecialities (documentType, documentNumber, ramo, contractNumber);


				// Headquarters with no services are dropped and the rest are grouped by city name.
				// For example, Cali (2 services), Bogotá (1) and Cali (0) gives Bogotá → [one] and
				// Cali → [one]. OrderBy is stable and GroupBy keeps source order, so each city's
				// list keeps the repository's order. Keys are compared with the default
				// case-sensitive string comparer.
				Dictionary<String,List<Headquarter>> externalHeadquarters = externalAppointmentHelper.CitySpecialitiesToHeadquarter (citySpecialitiesResponse)
					.OrderBy (x => x.City)
					.Where (x => x.ServicesList.Any())
						.GroupBy (x => x.City,
							x => x
						).ToDictionary (
							x => x.Key,
							x => x.ToList ());

				
				response.Data = externalHeadquarters;
				response.Exception = null;
			}

			catch (Exception exception)
			{
				response.Data = null;
				response.Exception = exception;
			}

			return response;
		}

		public BaseResponse<AvailableAppointmentsModel> FetchExternalAvailability(AppointmentModel model, string ramo)
		{
			BaseResponse<AvailableAppointmentsModel> response = new BaseResponse<AvailableAppointmentsModel> ();;

			try 
			{
				// The date is formatted with the shared format string, and the service name is
				// trimmed before it is sent. A null Headquarter, Service or Professional on the
				// model throws inside the try block and comes back as response.Exception.
				string dateFormatted = model.Date.ToString(CommonStrings.DateFormatyyyyMMdd);
				IEnumerable<ExternalAvailabilityResponse> externalAvailabilities = externalAppointmentRepository.FetchExternalAvailability(ramo, model.Headquarter.City, 
																																			model.Service.Name.Trim(), dateFormatted, 
																																			model.Professional.DocumentType, model.Professional.DocumentNumber);
				List<AvailableAppointment> availableAppointments = externalAppointmentHelper.ExternalAvailabilityToAvailability (externalAvailabilities);

				// No third argument is passed to the normalizer. CanRefresh is set afterwards, so
				// it overrides whatever value the helper produced.
				AvailableAppointmentsModel result = healthHelper.NormalizeAvailableAppointments (model, availableAppointments,null);
				result.CanRefresh = false;

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Data = null;
				response.Exception = exception;
			}

			return response;
		}

		public BaseResponse<IEnumerable<Core.Business.Dtos.Professional>> FetchSpecialists(string documentType, string documentNumber, string ramo, string contractNumnber, string planName, string cityCode, string specialtyCode)
		{
			BaseResponse<IEnumerable<Core.Business.Dtos.Professional>> response = new BaseResponse<IEnumerable<Core.Business.Dtos.Professional>> ();;

			try 
			{
				// All filter values are passed through unchanged, and the helper maps each
				// external professional to the app's Professional type.
				IEnumerable<ExternalProfessional> externalProfessionalsResponse = externalAppointmentRepository.FetchSpecialists (documentType, documentNumber, ramo, contractNumnber, planName, cityCode, specialtyCode);
				IEnumerable<Core.Business.Dtos.Professional> externalProfessionals = externalAppointmentHelper.ExternalProfessionalToProfessional (externalProfessionalsResponse);

				response.Data = externalProfessionals;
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
