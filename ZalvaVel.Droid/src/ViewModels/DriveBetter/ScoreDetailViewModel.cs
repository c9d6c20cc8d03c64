/*
 * Fetches the historical score for the selected plate as a string through DriveBetterManager.
 * SetRequest must run before the load, or a null plate is passed.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class ScoreDetailViewModel : BaseResponseHandler<string>
    {
        private readonly DriveBetterManager manager;
        private LocationPlate selectedPlate;

        public ScoreDetailViewModel()
        {
            manager = new DriveBetterManager();
        }

        public void SetRequest(LocationPlate selectedPlate)
        {
            this.selectedPlate = selectedPlate;
        }

        protected override BaseResponse<string> LoadInBackground()
        {
            BaseResponse<string> response = manager.FetchHistoricalScore(selectedPlate);
            return response;
        }
    }
}
