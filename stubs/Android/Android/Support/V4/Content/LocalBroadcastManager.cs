// Stand-in for android.support.v4.content.LocalBroadcastManager: broadcasts inside the app to receivers
// registered here, delivered on the main loop.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Content
{
    [Register("android/support/v4/content/LocalBroadcastManager", DoNotGenerateAcw = true)]
    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        static LocalBroadcastManager instance;
        readonly Context context;
        readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();

        LocalBroadcastManager(Context context)
        {
            this.context = context;
        }

        public static LocalBroadcastManager GetInstance(Context context) => instance ??= new LocalBroadcastManager(context.ApplicationContext ?? context);

        public bool SendBroadcast(Intent intent)
        {
            var targets = receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver).ToList();
            if (targets.Count == 0)
                return false;
            var copy = new Intent(intent);
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => {
                foreach (var r in targets)
                    r.OnReceive(context, copy);
            });
            return true;
        }
    }
}
