// Stand-in for com.zendrive.sdk.DriveResumeInfo: a drive that started or resumed.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/DriveResumeInfo", DoNotGenerateAcw = true)]
    public class DriveResumeInfo : Java.Lang.Object
    {
    }
}
