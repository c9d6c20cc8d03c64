// Stand-in for java.util.concurrent.ExecutorService (Java.Util.Concurrent.IExecutorService): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
    public interface IExecutorService : IJavaObject
    {
    }
}
