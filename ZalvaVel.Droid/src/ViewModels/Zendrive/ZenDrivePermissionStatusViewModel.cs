using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Zendrive
{
    /// <summary>
    /// Asks in the background whether the user consented to driving telemetry; SetRequest gives the
    /// user's document (type and number).
    /// </summary>
    public class ZenDrivePermissionStatusViewModel : BaseResponseHandler<StatusPermissionZenDriveResponse>
    {
        private readonly ZendrivePermissionManager manager;
        private string dni;

        public ZenDrivePermissionStatusViewModel()
        {
            manager = new ZendrivePermissionManager();
        }

        public void SetRequest(string dni)
        {
            this.dni = dni;
        }

        protected override BaseResponse<StatusPermissionZenDriveResponse> LoadInBackground()
        {
            return manager.StatusPermissionZenDrive(dni);
        }
    }
}
