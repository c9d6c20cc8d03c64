// Stand-in for java.util.concurrent.BlockingQueue (Java.Util.Concurrent.IBlockingQueue): work waiting for a thread.
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/BlockingQueue", "", "Java.Util.Concurrent.IBlockingQueueInvoker")]
    public interface IBlockingQueue : IJavaObject
    {
        int Size();
    }
}
