/*
 * Loads the Drive Better plate list through MobilityManager. It needs no request input, so no
 * setup call comes before the load, and the manager's response is returned as it is.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class DriverInfoPlatesViewModel : BaseResponseHandler<List<LocationPlate>>
    {
        private readonly MobilityManager manager;

        public DriverInfoPlatesViewModel()
        {
            manager = new MobilityManager();
        }

        protected override BaseResponse<List<LocationPlate>> LoadInBackground()
        {
            BaseResponse<List<LocationPlate>> response = manager.FetchPlatesDriveBetter();
            return response;
        }
    }
}
