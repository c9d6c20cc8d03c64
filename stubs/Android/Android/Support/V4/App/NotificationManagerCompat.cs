// Stand-in for android.support.v4.app.NotificationManagerCompat: the platform NotificationManager.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        readonly NotificationManager manager;

        NotificationManagerCompat(Context context)
        {
            manager = (NotificationManager) context.GetSystemService(Context.NotificationService);
        }

        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat(context);

        public bool AreNotificationsEnabled() => manager.AreNotificationsEnabled();

        public void Notify(int id, Notification notification) => manager.Notify(id, notification);

        public void Notify(string tag, int id, Notification notification) => manager.Notify(tag, id, notification);

        public void Cancel(int id) => manager.Cancel(id);

        public void CancelAll() => manager.CancelAll();
    }
}
