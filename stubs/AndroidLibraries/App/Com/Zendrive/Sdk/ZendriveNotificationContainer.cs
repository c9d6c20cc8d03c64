// Stand-in for com.zendrive.sdk.ZendriveNotificationContainer: the notification the app hands the SDK (none is shown).
using Android.App;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveNotificationContainer", DoNotGenerateAcw = true)]
    public sealed class ZendriveNotificationContainer : Java.Lang.Object
    {
        public ZendriveNotificationContainer(int id, Notification notification)
        {
        }
    }
}
