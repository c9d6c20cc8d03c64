// Stand-in for android.app.PendingIntent: an intent kept to be sent later (a notification tap): it starts
// an activity, a service or a broadcast.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed class PendingIntent : Java.Lang.Object
    {
        readonly Context context;
        readonly Intent intent;
        readonly char kind;
        bool sent;

        PendingIntent(Context context, Intent intent, char kind, PendingIntentFlags flags)
        {
            this.context = context;
            this.intent = new Intent(intent);
            this.kind = kind;
            Flags = flags;
        }

        internal PendingIntentFlags Flags { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags)
        {
            return new PendingIntent(context, intent, 'a', flags);
        }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags, Android.OS.Bundle options)
        {
            return GetActivity(context, requestCode, intent, flags);
        }

        public void Send()
        {
            if (sent && (Flags & PendingIntentFlags.OneShot) != 0)
                throw new CanceledException();
            sent = true;
            var target = new Intent(intent);
            switch (kind) {
            case 'a':
                target.AddFlags(ActivityFlags.NewTask);
                AppHost.StartActivity(AppHost.Application, target, -1, null);
                break;
            case 'b':
                AppHost.SendBroadcast(context, target);
                break;
            default:
                AppHost.StartService(context, target);
                break;
            }
        }

        [Register("android/app/PendingIntent$CanceledException", DoNotGenerateAcw = true)]
        public class CanceledException : Android.Util.AndroidException
        {
        }
    }
}
