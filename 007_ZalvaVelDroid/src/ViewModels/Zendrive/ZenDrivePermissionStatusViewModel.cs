using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Zendrive
{
    /// <summary>
    /// Asks for the driver's consent status to trip tracking; SetRequest is called before the load starts.
    /// </summary>
    public class ZenDrivePermissionStatusViewModel : BaseResponseHandler<StatusPermissionZenDriveResponse>
    {
        private readonly ZendrivePermissionManager zendrivePermissionManager;
        private string documentNumber;

        public ZenDrivePermissionStatusViewModel()
        {
            zendrivePermissionManager = new ZendrivePermissionManager();
        }

        public void SetRequest(string documentNumber)
        {
            this.documentNumber = documentNumber;
        }

        protected override BaseResponse<StatusPermissionZenDriveResponse> LoadInBackground()
        {
            return zendrivePermissionManager.StatusPermissionZenDrive(documentNumber);
        }
    }
}
