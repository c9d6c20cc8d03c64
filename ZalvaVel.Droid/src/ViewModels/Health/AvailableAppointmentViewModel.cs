/*
 * Requests the available appointments for an appointment model together with an optional maximum
 * date. SetRequest stores both values, and LoadInBackground forwards them to
 * HealthManager.FetchAvailableAppointments and returns its response as it is.
 */
using System;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class AvailableAppointmentViewModel : BaseResponseHandler<AvailableAppointmentsModel>
    {
        private readonly HealthManager manager;
        /// <summary>
        /// Because the field is nullable, a null passed to SetRequest reaches
        /// FetchAvailableAppointments unchanged. The default null does the same if SetRequest never
        /// runs.
        /// </summary>
        private DateTime? maxDate;
        private AppointmentModel appointmentModel;

        public AvailableAppointmentViewModel()
        {
            this.manager = new HealthManager();
        }

        public void SetRequest(AppointmentModel model, DateTime? maxDate)
        {
            this.maxDate = maxDate;
            this.appointmentModel = model;
        }

        protected override BaseResponse<AvailableAppointmentsModel> LoadInBackground()
        {
            var response = this.manager.FetchAvailableAppointments(this.appointmentModel, this.maxDate);

            return response;
        }
    }
}
