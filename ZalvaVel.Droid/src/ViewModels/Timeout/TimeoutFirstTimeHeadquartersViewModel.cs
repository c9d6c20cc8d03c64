/*
 * Loads timeout headquarters for a city code and a service code through
 * TimeoutManager.FetchHeadquarters. LoadInBackground is declared before SetRequest here, but
 * SetRequest must still run first so the codes are not null.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;

namespace ZalvaVel.Droid.ViewModels.Timeout
{
    public class TimeoutFirstTimeHeadquartersViewModel : BaseResponseHandler<IEnumerable<ZalvaVel.Core.Business.Dtos.TimeoutHeadquarter>>
    {
        private readonly TimeoutManager manager;
        private string cityCode;
        private string serviceCode;

        public TimeoutFirstTimeHeadquartersViewModel()
        {
            this.manager = new TimeoutManager();
        }

        protected override BaseResponse<IEnumerable<TimeoutHeadquarter>> LoadInBackground()
        {
            var response = this.manager.FetchHeadquarters(this.cityCode, this.serviceCode);

            return response;
        }

        /// <summary>
        /// The city code comes first and the service code second, in the same order as the manager
        /// call.
        /// </summary>
        public void SetRequest(string cityCode, string serviceCode)
        {
            this.cityCode = cityCode;
            this.serviceCode = serviceCode;
        }
    }
}
