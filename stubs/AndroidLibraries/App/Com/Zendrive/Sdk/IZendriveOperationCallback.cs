// Stand-in for com.zendrive.sdk.ZendriveOperationCallback (Com.Zendrive.Sdk.IZendriveOperationCallback).
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveOperationCallback", "", "Com.Zendrive.Sdk.IZendriveOperationCallbackInvoker")]
    public interface IZendriveOperationCallback : IJavaObject
    {
        void OnCompletion(ZendriveOperationResult result);
    }
}
