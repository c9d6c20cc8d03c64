/*
 * Fetches the professionals for an appointment model. SetRequest stores the model, and
 * LoadInBackground passes it to HealthManager.FetchProfessionals and returns the result.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class ProfessionalsAppointmentViewModel : BaseResponseHandler<IEnumerable<Professional>>
    {
        private readonly HealthManager manager;
        /// <summary>
        /// This is overwritten with each load's result and read only inside LoadInBackground, so it
        /// keeps the latest response after the call.
        /// </summary>
        private BaseResponse<IEnumerable<Professional>> response;
        private AppointmentModel model;

        public ProfessionalsAppointmentViewModel()
        {
            this.manager = new HealthManager();
        }

        public void SetRequest(AppointmentModel model)
        {
            this.model = model;
        }

        protected override BaseResponse<IEnumerable<Professional>> LoadInBackground()
        {
            response = this.manager.FetchProfessionals(model);
            return response;
        }
    }
}
