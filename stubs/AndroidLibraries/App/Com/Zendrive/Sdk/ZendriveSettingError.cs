// Stand-in for com.zendrive.sdk.ZendriveSettingError: a device setting the SDK needs changed.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveSettingError", DoNotGenerateAcw = true)]
    public sealed class ZendriveSettingError : Java.Lang.Object
    {
        public ZendriveSettingError(string type)
        {
            Type = type;
        }

        public string Type { get; }
    }
}
