/*
 * Fetches the trip list for a device, plate id and date through DriverInfoManager and returns the
 * response unchanged.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DriverInfo;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class TripsViewModel : BaseResponseHandler<IEnumerable<DriverTripItem>>
    {
        private readonly DriverInfoManager manager;
        private string device;
        private string plateId;
        private string date;

        public TripsViewModel()
        {
            manager = new DriverInfoManager();
        }

        /// <summary>
        /// The arguments are stored in any order but passed to FetchTrips as device, plateId, date,
        /// which matches this parameter order. All three stay null until this is called.
        /// </summary>
        public void SetRequest(string device, string plateId, string date)
        {
            this.plateId = plateId;
            this.date = date;
            this.device = device;
        }

        protected override BaseResponse<IEnumerable<DriverTripItem>> LoadInBackground()
        {
            BaseResponse<IEnumerable<DriverTripItem>> response = manager.FetchTrips(device, plateId, date);
            return response;
        }
    }
}
