/*
 * Creates an appointment through ExternalAppointmentManager rather than HealthManager. SetRequest
 * keeps the available appointment and the appointment model, and LoadInBackground passes them to
 * CreateExternalAppointment and returns its AppointmentPayment response.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class CreateExternalAppointmentViewModel : BaseResponseHandler<AppointmentPayment>
    {
        private readonly ExternalAppointmentManager externalAppointmentManager;
        private AvailableAppointment availableAppointment;
        private AppointmentModel appointmentModel;

        public CreateExternalAppointmentViewModel()
        {
            this.externalAppointmentManager = new ExternalAppointmentManager();
        }

        /// <summary>
        /// This takes the available appointment first and the model second. Both must be set before
        /// the load, or nulls are forwarded.
        /// </summary>
        public void SetRequest(AvailableAppointment availableAppointment, AppointmentModel appointmentModel)
        {
            this.availableAppointment = availableAppointment;
            this.appointmentModel = appointmentModel;
        }

        protected override BaseResponse<AppointmentPayment> LoadInBackground()
        {
            return this.externalAppointmentManager.CreateExternalAppointment(this.availableAppointment, this.appointmentModel);
        }
    }
}
