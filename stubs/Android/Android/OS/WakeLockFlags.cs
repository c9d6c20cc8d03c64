// Stand-in for the PowerManager wake lock levels (Android.OS.WakeLockFlags).
using System;

namespace Android.OS
{
    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
        Full = 26,
    }
}
