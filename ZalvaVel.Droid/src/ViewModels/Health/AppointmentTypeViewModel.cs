/*
 * Fetches appointment types for a set of plans. SetRequest stores the plans, and LoadInBackground
 * passes them to HealthManager.FetchAppointmentTypes and returns the manager's response.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class AppointmentTypeViewModel : BaseResponseHandler<IEnumerable<AppointmentType>>
    {
        private readonly HealthManager manager;
        private IEnumerable<Plan> plans;

        /// <summary>
        /// This field is public and is overwritten on every load. After a load it holds the same
        /// response the method returned, and before any load it is null.
        /// </summary>
        public BaseResponse<IEnumerable<AppointmentType>> response;

        public AppointmentTypeViewModel()
        {
            this.manager = new HealthManager();
        }

        public void SetRequest(IEnumerable<Plan> plans)
        {
            this.plans = plans;
        }

        protected override BaseResponse<IEnumerable<AppointmentType>> LoadInBackground()
        {
            response = this.manager.FetchAppointmentTypes(this.plans);
            return response;
        }
    }
}
