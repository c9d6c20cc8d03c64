// Stand-in for java.util.concurrent.LinkedBlockingQueue: the queue a thread pool takes its work from.
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/LinkedBlockingQueue", DoNotGenerateAcw = true)]
    public class LinkedBlockingQueue : Java.Lang.Object, IBlockingQueue
    {
        internal readonly BlockingCollection<Java.Lang.IRunnable> Items = new BlockingCollection<Java.Lang.IRunnable>();

        public int Size() => Items.Count;
    }
}
