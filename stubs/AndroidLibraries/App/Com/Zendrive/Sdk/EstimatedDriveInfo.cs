// Stand-in for com.zendrive.sdk.EstimatedDriveInfo: a recorded drive (see DriveInfo).
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/EstimatedDriveInfo", DoNotGenerateAcw = true)]
    public class EstimatedDriveInfo : DriveInfo
    {
    }
}
