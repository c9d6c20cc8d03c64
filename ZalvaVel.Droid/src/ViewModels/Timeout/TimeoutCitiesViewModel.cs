using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Timeout
{
    /// <summary>
    /// Loads the cities that have waiting times, one tab each.
    /// </summary>
    public class TimeoutCitiesViewModel : BaseResponseHandler<IEnumerable<CompoundValue>>
    {
        private readonly TimeoutManager manager;

        public TimeoutCitiesViewModel()
        {
            manager = new TimeoutManager();
        }

        protected override BaseResponse<IEnumerable<CompoundValue>> LoadInBackground()
        {
            return manager.FetchCities();
        }
    }
}
