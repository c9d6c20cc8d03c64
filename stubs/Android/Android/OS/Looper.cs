// Stand-in for android.os.Looper: one main looper whose queue the host drains; the thread that starts the
// host (AppHost.Start) is the main thread.
using System;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed class Looper : Java.Lang.Object
    {
        static readonly Looper main = new Looper();
        static int mainThreadId = Thread.CurrentThread.ManagedThreadId;

        Looper()
        {
        }

        internal Looper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Looper MainLooper => main;

        public MessageQueue Queue { get; } = new MessageQueue();

        public bool IsCurrentThread => Thread.CurrentThread.ManagedThreadId == mainThreadId;

        internal static void SetMainThread()
        {
            mainThreadId = Thread.CurrentThread.ManagedThreadId;
        }
    }
}
