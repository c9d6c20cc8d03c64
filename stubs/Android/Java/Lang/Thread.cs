// Stand-in for java.lang.Thread: a .NET thread running a Runnable.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public class Thread : Object, IRunnable
    {
        readonly IRunnable target;

        public Thread()
        {
        }

        public Thread(IRunnable runnable)
        {
            target = runnable;
        }

        public Thread(Action action)
            : this(new Runnable(action))
        {
        }

        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int) millis);

        public virtual void Run() => target?.Run();
    }
}
