using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Zendrive
{
    /// <summary>
    /// Sends the driver's consent choice to trip tracking; SetRequest is called before the load starts.
    /// </summary>
    public class ZenDrivePermissionViewModel : BaseResponseHandler<PermissionZenDriveResponse>
    {
        private readonly ZendrivePermissionManager zendrivePermissionManager;
        private bool permissionGranted;

        public ZenDrivePermissionViewModel()
        {
            zendrivePermissionManager = new ZendrivePermissionManager();
        }

        public void SetRequest(bool permissionGranted)
        {
            this.permissionGranted = permissionGranted;
        }

        protected override BaseResponse<PermissionZenDriveResponse> LoadInBackground()
        {
            return zendrivePermissionManager.PermissionZenDrive(permissionGranted);
        }
    }
}
