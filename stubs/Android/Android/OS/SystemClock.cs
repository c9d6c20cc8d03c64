// Stand-in for android.os.SystemClock: the main loop's clock (see MessageQueue).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/SystemClock", DoNotGenerateAcw = true)]
    public sealed class SystemClock : Java.Lang.Object
    {
        public static long ElapsedRealtime() => MessageQueue.Now;

        public static long UptimeMillis() => MessageQueue.Now;
    }
}
