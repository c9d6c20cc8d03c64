// Stand-in for com.zendrive.sdk.ZendriveSettings: the device settings the SDK needs that are wrong (none on
// the stand-in device).
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveSettings", DoNotGenerateAcw = true)]
    public sealed class ZendriveSettings : Java.Lang.Object
    {
        internal ZendriveSettings()
        {
        }

        public IList<ZendriveSettingError> Errors { get; } = new List<ZendriveSettingError>();
    }
}
