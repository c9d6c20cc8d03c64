// Stand-in for com.zendrive.sdk.ZendriveSettingsCallback (Com.Zendrive.Sdk.IZendriveSettingsCallback).
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveSettingsCallback", "", "Com.Zendrive.Sdk.IZendriveSettingsCallbackInvoker")]
    public interface IZendriveSettingsCallback : IJavaObject
    {
        void OnComplete(ZendriveSettings settings);
    }
}
