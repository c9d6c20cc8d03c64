// Stand-in for android.content.BroadcastReceiver: OnReceive is called by the host (AppHost.SendBroadcast)
// for the intents that match its registration or its [IntentFilter] in the app.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);

        [Register("android/content/BroadcastReceiver$PendingResult", DoNotGenerateAcw = true)]
        public sealed class PendingResult : Java.Lang.Object
        {
        }
    }
}
