// Stand-in for com.zendrive.sdk.ZendriveNotificationProvider (Com.Zendrive.Sdk.IZendriveNotificationProvider):
// the notifications the SDK shows while it detects drives.
using Android.Content;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveNotificationProvider", "", "Com.Zendrive.Sdk.IZendriveNotificationProviderInvoker")]
    public interface IZendriveNotificationProvider : IJavaObject
    {
        ZendriveNotificationContainer GetInDriveNotificationContainer(Context context);

        ZendriveNotificationContainer GetMaybeInDriveNotificationContainer(Context context);

        ZendriveNotificationContainer GetWaitingForDriveNotificationContainer(Context context);
    }
}
