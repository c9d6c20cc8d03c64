/*
 * Sends a SOATFormModel to SOATManager.FetchSoat and returns the SOATResponse it gives back.
 * SetRequest stores the form and an update flag that defaults to false. Both are forwarded
 * together, so the same class handles calls with and without the flag set.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.SOAT
{
    public class SOATAditionViewModel : BaseResponseHandler<SOATResponse>
    {
        private readonly SOATManager manager;

        private SOATFormModel SOATFormModel;
        private bool update;

        public SOATAditionViewModel()
        {
            manager = new SOATManager();
        }

        protected override BaseResponse<SOATResponse> LoadInBackground()
        {
            var result = manager.FetchSoat(SOATFormModel, update);
            return result;
        }

        public void SetRequest(SOATFormModel SOATFormModel, bool update = false)
        {
            this.SOATFormModel = SOATFormModel;
            this.update = update;
        }
    }
}
