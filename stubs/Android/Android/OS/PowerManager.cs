// Stand-in for android.os.PowerManager: wake locks that only count holds (the stand-in never sleeps).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/PowerManager", DoNotGenerateAcw = true)]
    public sealed class PowerManager : Java.Lang.Object
    {
        internal PowerManager()
        {
        }

        public WakeLock NewWakeLock([GeneratedEnum] WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        [Register("android/os/PowerManager$WakeLock", DoNotGenerateAcw = true)]
        public sealed class WakeLock : Java.Lang.Object
        {
            int count;
            bool counted = true;

            internal WakeLock()
            {
            }

            public bool IsHeld => count > 0;

            public void SetReferenceCounted(bool value) => counted = value;

            public void Acquire() => count = counted ? count + 1 : 1;

            public void Acquire(long timeout) => Acquire();
        }
    }
}
