/*
 * Loads CompoundValue services for a city code from TimeoutManager.FetchServices. SetRequest
 * supplies the city code before the load.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;

namespace ZalvaVel.Droid.ViewModels.Timeout
{
    public class TimeoutFirstTimeServicesViewModel : BaseResponseHandler<IEnumerable<ZalvaVel.Core.Business.Dtos.CompoundValue>>
    {
        private readonly TimeoutManager manager;
        /// <summary>
        /// This is null until SetRequest runs, and in that case FetchServices receives null.
        /// </summary>
        private string cityCode;

        public TimeoutFirstTimeServicesViewModel()
        {
            this.manager = new TimeoutManager();
        }

        protected override BaseResponse<IEnumerable<CompoundValue>> LoadInBackground()
        {
            var response = this.manager.FetchServices(this.cityCode);

            return response;
        }

        public void SetRequest(string cityCode)
        {
            this.cityCode = cityCode;
        }
    }
}
