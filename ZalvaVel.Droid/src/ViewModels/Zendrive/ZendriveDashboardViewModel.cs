using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Zendrive
{
    /// <summary>
    /// Loads the driver's Zendrive dashboard for the current month.
    /// </summary>
    public class ZendriveDashboardViewModel : BaseResponseHandler<ZendriveDashboardResponse>
    {
        private readonly ZendriveDashboardManager zendriveDashboardManager;

        public ZendriveDashboardViewModel()
        {
            zendriveDashboardManager = new ZendriveDashboardManager();
        }

        protected override BaseResponse<ZendriveDashboardResponse> LoadInBackground()
        {
            return zendriveDashboardManager.FetchDashboardInfo();
        }
    }
}
