using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Zendrive
{
    /// <summary>
    /// Sends the user's driving-telemetry consent in the background; SetRequest gives the choice.
    /// </summary>
    public class ZenDrivePermissionViewModel : BaseResponseHandler<PermissionZenDriveResponse>
    {
        private readonly ZendrivePermissionManager manager;
        private bool permissionGranted;

        public ZenDrivePermissionViewModel()
        {
            manager = new ZendrivePermissionManager();
        }

        public void SetRequest(bool permissionGranted)
        {
            this.permissionGranted = permissionGranted;
        }

        protected override BaseResponse<PermissionZenDriveResponse> LoadInBackground()
        {
            return manager.PermissionZenDrive(permissionGranted);
        }
    }
}
