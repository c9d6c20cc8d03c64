// Stand-in for java.util.concurrent.RejectedExecutionException: work given to a stopped pool.
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/RejectedExecutionException", DoNotGenerateAcw = true)]
    public class RejectedExecutionException : Java.Lang.RuntimeException
    {
    }
}
