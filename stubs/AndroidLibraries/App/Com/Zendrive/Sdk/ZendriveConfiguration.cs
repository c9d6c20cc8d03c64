// Stand-in for com.zendrive.sdk.ZendriveConfiguration: the SDK key, driver id, detection mode and attributes.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveConfiguration", DoNotGenerateAcw = true)]
    public sealed class ZendriveConfiguration : Java.Lang.Object
    {
        public ZendriveConfiguration(string sdkKey, string driverId, ZendriveDriveDetectionMode driveDetectionMode)
        {
            SdkKey = sdkKey;
            DriverId = driverId;
            DriveDetectionMode = driveDetectionMode;
        }

        public string SdkKey { get; }
        public string DriverId { get; }
        public ZendriveDriveDetectionMode DriveDetectionMode { get; set; }
        public ZendriveDriverAttributes DriverAttributes { get; set; }
    }
}
