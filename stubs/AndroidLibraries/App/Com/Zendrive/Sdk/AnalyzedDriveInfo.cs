// Stand-in for com.zendrive.sdk.AnalyzedDriveInfo: a recorded drive (see DriveInfo).
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/AnalyzedDriveInfo", DoNotGenerateAcw = true)]
    public class AnalyzedDriveInfo : DriveInfo
    {
    }
}
