/*
 * Asks ExternalAppointmentManager for available appointments for an appointment model and a ramo
 * value. SetRequest stores both, and LoadInBackground passes them on and returns the manager's
 * response as it is.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class ExternalAvailabilityAppointmentViewModel : BaseResponseHandler<AvailableAppointmentsModel>
    {
        private readonly ExternalAppointmentManager externalAppointmentManager;
        private AppointmentModel appointmentModel;
        private string ramo;

        public ExternalAvailabilityAppointmentViewModel()
        {
            externalAppointmentManager = new ExternalAppointmentManager();
        }

        /// <summary>
        /// Both values are overwritten on every call, so the same view model can be reused for
        /// another search.
        /// </summary>
        public void SetRequest(AppointmentModel appointmentModel, string ramo)
        {
            this.appointmentModel = appointmentModel;
            this.ramo = ramo;
        }

        protected override BaseResponse<AvailableAppointmentsModel> LoadInBackground()
        {
            var result = externalAppointmentManager.FetchExternalAvailability(appointmentModel, ramo);
            return result;
        }
    }
}
