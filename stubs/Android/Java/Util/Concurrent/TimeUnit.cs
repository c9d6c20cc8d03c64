// Stand-in for java.util.concurrent.TimeUnit: units of time.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
    public sealed class TimeUnit : Java.Lang.Object
    {
        readonly long millis;

        TimeUnit(long millis)
        {
            this.millis = millis;
        }

        public static readonly TimeUnit Milliseconds = new TimeUnit(1);
        public static readonly TimeUnit Seconds = new TimeUnit(1000);
        public static readonly TimeUnit Minutes = new TimeUnit(60000);
        public static readonly TimeUnit Hours = new TimeUnit(3600000);
        public static readonly TimeUnit Days = new TimeUnit(86400000);

        public long ToMillis(long duration) => duration * millis;
    }
}
