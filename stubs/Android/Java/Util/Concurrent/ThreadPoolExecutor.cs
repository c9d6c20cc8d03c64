// Stand-in for java.util.concurrent.ThreadPoolExecutor: runs submitted work on up to a number of threads.
using System;
using System.Threading;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/ThreadPoolExecutor", DoNotGenerateAcw = true)]
    public class ThreadPoolExecutor : Java.Lang.Object
    {
        readonly SemaphoreSlim slots;
        bool shutdown;

        public ThreadPoolExecutor(int corePoolSize, int maximumPoolSize, long keepAliveTime, TimeUnit unit, IBlockingQueue workQueue)
        {
            slots = new SemaphoreSlim(Math.Max(1, maximumPoolSize));
        }
    }
}
