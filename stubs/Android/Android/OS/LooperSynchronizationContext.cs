// Stand-in for the main thread's synchronization context on Android: awaits on the main thread come back
// to it through the main loop (AppHost.Start installs it).
using System.Threading;

namespace Android.OS
{
    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) => Looper.MainLooper.Queue.Enqueue(() => d(state), 0);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Looper.MainLooper.IsCurrentThread) {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Looper.MainLooper.Queue.Enqueue(() => {
                    try {
                        d(state);
                    } finally {
                        done.Set();
                    }
                }, 0);
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
