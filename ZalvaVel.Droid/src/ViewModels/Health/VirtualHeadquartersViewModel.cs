/*
 * Loads the headquarters for an appointment model as a dictionary from string keys to headquarter
 * lists. SetRequest stores the model, and LoadInBackground forwards it to
 * AppointmentManager.FetchVirtualHeadQuarter.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class VirtualHeadquartersViewModel : BaseResponseHandler<IDictionary<string, List<Headquarter>>>
    {
        private AppointmentManager manager;
        /// <summary>
        /// This is null until SetRequest runs, and in that case the manager receives null.
        /// </summary>
        private AppointmentModel appointmentModel;

        public VirtualHeadquartersViewModel()
        {
            this.manager = new AppointmentManager();
        }

        public void SetRequest(AppointmentModel appointmentModel)
        {
            this.appointmentModel = appointmentModel;
        }

        protected override BaseResponse<IDictionary<string, List<Headquarter>>> LoadInBackground()
        {
            var response = this.manager.FetchVirtualHeadQuarter(appointmentModel);
            return response;
        }
    }
}
