/*
 * Loads CompoundValue services for a city code through TimeoutManager.FetchServices. This is the
 * same call TimeoutFirstTimeServicesViewModel makes.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;

namespace ZalvaVel.Droid.ViewModels.Timeout
{
    public class TimeoutServicesViewModel : BaseResponseHandler<IEnumerable<ZalvaVel.Core.Business.Dtos.CompoundValue>>
    {
        private readonly TimeoutManager manager;
        private string cityCode;

        public TimeoutServicesViewModel()
        {
            this.manager = new TimeoutManager();
        }

        protected override BaseResponse<IEnumerable<CompoundValue>> LoadInBackground()
        {
            var response = this.manager.FetchServices(this.cityCode);

            return response;
        }

        /// <summary>
        /// Call this before the load, or FetchServices receives a null city code.
        /// </summary>
        public void SetRequest(string cityCode)
        {
            this.cityCode = cityCode;
        }
    }
}
