/*
 * Remote appointment operations for a patient identified by document type and number. They list
 * pending appointments and plans, search availability, create and cancel appointments, look up
 * services by headquarters and professionals, and check on-time arrival. Every call returns its
 * result directly rather than as a Task.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IAppointmentRepository
    {
		PendingAppointmentListResponse PendingAppointmentsByPatient(string documentType, string documentNumber);

		IEnumerable<Plan> PlansByPatient(string documentType, string documentNumber);

		/// <summary>
		/// Takes the appointment model together with a separate dictionary of extra string
		/// parameters.
		/// </summary>
		IEnumerable<AvailableAppointment> AvailableAppointments(
			AppointmentModel request,
			IDictionary<string, string> parameters);

		AppointmentAnswerResponse CreateAppointment(NewAppointmentRequest request);

		AppointmentAnswerResponse CancelAppointment(CancelAppointmentRequest request);

		IList<Headquarter> ServicesByHeadquarter(string documentType, string documentNumber, string application);

		/// <summary>
		/// Overload that adds a code filter to the three-argument lookup above.
		/// </summary>
		IList<Headquarter> ServicesByHeadquarter(string documentType, string documentNumber, string application, string code);

		IList<Professional> ProfessionalsByFilter(AvailableProfessionalsRequest request);

		bool IncomeOnTime(string documentType, string documentNumber, string appointmentCode);
    }
}
