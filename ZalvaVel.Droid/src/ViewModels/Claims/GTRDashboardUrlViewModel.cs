using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Claims
{
    /// <summary>
    /// Builds the address of the member's rewards dashboard.
    /// </summary>
    public class GTRDashboardUrlViewModel : BaseResponseHandler<string>
    {
        private readonly GTRManager manager;

        public GTRDashboardUrlViewModel()
        {
            manager = new GTRManager();
        }

        protected override BaseResponse<string> LoadInBackground()
        {
            return manager.GetDashboardURL();
        }
    }
}
