// Stand-in for java.util.Timer: runs tasks after a delay (and again at a period) on a worker thread.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Timer", DoNotGenerateAcw = true)]
    public class Timer : Java.Lang.Object
    {
        readonly List<System.Threading.Timer> timers = new List<System.Threading.Timer>();

        public void Schedule(TimerTask task, long delay)
        {
            lock (timers)
                timers.Add(new System.Threading.Timer(_ => task.Run(), null, delay, System.Threading.Timeout.Infinite));
        }

        public void Schedule(TimerTask task, long delay, long period)
        {
            lock (timers)
                timers.Add(new System.Threading.Timer(_ => task.Run(), null, delay, period));
        }

        public void Cancel()
        {
            lock (timers) {
                foreach (var t in timers)
                    t.Dispose();
                timers.Clear();
            }
        }
    }
}
