/*
 * Gets the cities for a virtual appointment from a headquarter id and a service id. SetRequest
 * stores the two ids, and LoadInBackground forwards them in that order to
 * AppointmentManager.FetchCityForVirtualAppointment.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class CitiesForProfessionalViewModel : BaseResponseHandler<IEnumerable<CityModel>>
    {
        private AppointmentManager manager;
        private string headquarterId;
        private string serviceId;

        public CitiesForProfessionalViewModel()
        {
            this.manager = new AppointmentManager();
        }

        /// <summary>
        /// The first argument is stored in headquarterId. Neither id is checked here, so null or
        /// empty strings reach the manager as given.
        /// </summary>
        public void SetRequest(string headquartedId, string serviceId)
        {
            this.headquarterId = headquartedId;
            this.serviceId = serviceId;
        }

        protected override BaseResponse<IEnumerable<CityModel>> LoadInBackground()
        {
            var response = this.manager.FetchCityForVirtualAppointment(this.headquarterId, this.serviceId);
            return response;
        }
    }
}
