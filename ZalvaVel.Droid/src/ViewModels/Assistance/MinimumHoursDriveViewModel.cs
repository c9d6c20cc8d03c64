/*
 * Fetches the minimum hours response for a given city through MobilityManager. SetRequest stores
 * the city and LoadInBackground passes it on, returning the manager's response unchanged.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class MinimumHoursDriveViewModel : BaseResponseHandler<MinimumHoursResponse>
    {
        private readonly MobilityManager manager;
        private string city;

        public MinimumHoursDriveViewModel()
        {
            manager = new MobilityManager();
        }

        public void SetRequest(string city)
        {
            this.city = city;
        }

        protected override BaseResponse<MinimumHoursResponse> LoadInBackground()
        {
            var result = manager.FetchMinimumHoursForDriverElected(city);
            return result;
        }
    }
}
