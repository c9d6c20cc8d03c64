/*
 * Loads the installation timeline steps for the selected plate through DriveBetterManager and
 * returns the response unchanged. SetRequest supplies the plate beforehand. If it was never
 * called, FetchInstallationTimeline receives null.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Timeline;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class InstallationTimelineViewModel : BaseResponseHandler<IEnumerable<BaseTimelineStep>>
    {
        private readonly DriveBetterManager manager;
        private LocationPlate selectedPlate;

        public InstallationTimelineViewModel()
        {
            manager = new DriveBetterManager();
        }

        public void SetRequest(LocationPlate selectedPlate)
        {
            this.selectedPlate = selectedPlate;
        }

        protected override BaseResponse<IEnumerable<BaseTimelineStep>> LoadInBackground()
        {
            BaseResponse<IEnumerable<BaseTimelineStep>> response = manager.FetchInstallationTimeline(selectedPlate);

            return response;
        }
    }
}
