/*
 * Records four permission flags and a platform stored as a bare integer; with no attributes, each
 * property binds by its C# name.
 */
namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    public class ZendrivePermissionModel
    {
        public bool GrantedNotificationPermission { get; set; }

        public bool GrantedLocationPermission { get; set; }

        public bool GrantedGPSPermission { get; set; }

        public bool GrantedDataPermission { get; set; }

        public int Platform { get; set; }
    }
}
