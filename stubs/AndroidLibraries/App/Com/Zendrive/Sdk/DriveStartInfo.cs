// Stand-in for com.zendrive.sdk.DriveStartInfo: a drive that started or resumed.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/DriveStartInfo", DoNotGenerateAcw = true)]
    public class DriveStartInfo : Java.Lang.Object
    {
    }
}
