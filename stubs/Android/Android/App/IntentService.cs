// Stand-in for android.app.IntentService: each started intent is handled in turn on a worker thread
// (OnHandleIntent); when none is left the service stops itself.
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/IntentService", DoNotGenerateAcw = true)]
    public abstract class IntentService : Service
    {
        readonly object gate = new object();
        Task work = Task.CompletedTask;
        int pending;

        protected IntentService()
        {
        }

        protected IntentService(string name)
        {
        }

        protected IntentService(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected abstract void OnHandleIntent(Intent intent);

        public override IBinder OnBind(Intent intent) => null;

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            lock (gate) {
                pending++;
                work = work.ContinueWith(_ => {
                    try {
                        OnHandleIntent(intent);
                    } finally {
                        lock (gate)
                            if (--pending == 0)
                                StopSelf();
                    }
                });
            }
            return StartCommandResult.NotSticky;
        }
    }
}
