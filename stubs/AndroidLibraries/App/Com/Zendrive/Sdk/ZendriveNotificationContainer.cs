// Stand-in for com.zendrive.sdk.ZendriveNotificationContainer: a notification and its id.
using Android.App;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveNotificationContainer", DoNotGenerateAcw = true)]
    public sealed class ZendriveNotificationContainer : Java.Lang.Object
    {
        public ZendriveNotificationContainer(int id, Notification notification)
        {
            Id = id;
            Notification = notification;
        }

        public int Id { get; }
        public Notification Notification { get; }
    }
}
