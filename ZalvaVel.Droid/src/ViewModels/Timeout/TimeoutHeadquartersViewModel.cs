/*
 * Loads timeout headquarters for a city code and a service code. The body makes the same
 * TimeoutManager.FetchHeadquarters call as TimeoutFirstTimeHeadquartersViewModel, with both codes
 * taken from SetRequest.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;

namespace ZalvaVel.Droid.ViewModels.Timeout
{
    public class TimeoutHeadquartersViewModel : BaseResponseHandler<IEnumerable<ZalvaVel.Core.Business.Dtos.TimeoutHeadquarter>>
    {
        private readonly TimeoutManager manager;
        private string cityCode;
        private string serviceCode;

        public TimeoutHeadquartersViewModel()
        {
            this.manager = new TimeoutManager();
        }

        protected override BaseResponse<IEnumerable<TimeoutHeadquarter>> LoadInBackground()
        {
            var response = this.manager.FetchHeadquarters(this.cityCode, this.serviceCode);

            return response;
        }

        /// <summary>
        /// Both codes are replaced together on each call, so a later call must pass both again.
        /// </summary>
        public void SetRequest(string cityCode, string serviceCode)
        {
            this.cityCode = cityCode;
            this.serviceCode = serviceCode;
        }
    }
}
