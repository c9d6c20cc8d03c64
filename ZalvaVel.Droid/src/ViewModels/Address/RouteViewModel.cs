/*
 * Requests directions between two locations from LocationManager and returns the resulting
 * sequence of points. SetRequest stores both ends and LoadInBackground passes them in start, end
 * order, so swapping the arguments reverses the request.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class RouteViewModel : BaseResponseHandler<IEnumerable<CustomLocation>>
    {
        private readonly LocationManager manager;
        /// <summary>
        /// Both ends are null until SetRequest runs.
        /// </summary>
        private CustomLocation startPoint;
        private CustomLocation endPoint;

        public RouteViewModel()
        {
            manager = new LocationManager();
        }

        public void SetRequest(CustomLocation startPoint, CustomLocation endPoint)
        {
            this.startPoint = startPoint;
            this.endPoint = endPoint;
        }

        /// <summary>
        /// The manager's response is returned as it is.
        /// </summary>
        protected override BaseResponse<IEnumerable<CustomLocation>> LoadInBackground()
        {
            var result = manager.FetchDirections(startPoint, endPoint);
            return result;
        }
    }
}
