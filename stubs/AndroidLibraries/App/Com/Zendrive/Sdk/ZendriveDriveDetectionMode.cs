// Stand-in for com.zendrive.sdk.ZendriveDriveDetectionMode: whether drives are detected automatically.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveDriveDetectionMode", DoNotGenerateAcw = true)]
    public sealed class ZendriveDriveDetectionMode : Java.Lang.Object
    {
        readonly string name;

        ZendriveDriveDetectionMode(string name)
        {
            this.name = name;
        }

        public static readonly ZendriveDriveDetectionMode AutoOn = new ZendriveDriveDetectionMode("AUTO_ON");
        public static readonly ZendriveDriveDetectionMode AutoOff = new ZendriveDriveDetectionMode("AUTO_OFF");
        public static readonly ZendriveDriveDetectionMode Insurance = new ZendriveDriveDetectionMode("INSURANCE");

        public override string ToString() => name;
    }
}
