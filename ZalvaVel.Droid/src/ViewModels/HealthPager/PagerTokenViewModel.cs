using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthPager
{
    /// <summary>
    /// Fetches in the background the credentials a telemedicine (Pager) session starts with.
    /// </summary>
    public class PagerTokenViewModel : BaseResponseHandler<PagerSessionCredentials>
    {
        private readonly VirtualHealthCareManager manager;

        public PagerTokenViewModel()
        {
            manager = new VirtualHealthCareManager();
        }

        protected override BaseResponse<PagerSessionCredentials> LoadInBackground()
        {
            return manager.Token();
        }
    }
}
