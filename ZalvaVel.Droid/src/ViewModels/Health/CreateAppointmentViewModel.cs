/*
 * Creates an appointment from a chosen available appointment. SetRequest stores the appointment
 * model and the selected slot, and LoadInBackground passes both to HealthManager.CreateAppointment
 * and returns the manager's AppointmentPayment response.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class CreateAppointmentViewModel : BaseResponseHandler<AppointmentPayment>
    {
        private readonly HealthManager manager;
        private AppointmentModel appointmentModel;
        private AvailableAppointment appointment;

        public CreateAppointmentViewModel()
        {
            this.manager = new HealthManager();
        }

        /// <summary>
        /// The model comes first and the slot second. This is the reverse of the SetRequest
        /// argument order in CreateExternalAppointmentViewModel.
        /// </summary>
        public void SetRequest(AppointmentModel model, AvailableAppointment appointment)
        {
            this.appointmentModel = model;
            this.appointment = appointment;
        }

        protected override BaseResponse<AppointmentPayment> LoadInBackground()
        {
            var response = this.manager.CreateAppointment(this.appointmentModel, this.appointment);

            return response;
        }
    }
}
