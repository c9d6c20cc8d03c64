// Stand-in for com.google.android.gms.tasks.RuntimeExecutionException: a failed task's result was read.
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/RuntimeExecutionException", DoNotGenerateAcw = true)]
    public class RuntimeExecutionException : Java.Lang.RuntimeException
    {
        public RuntimeExecutionException(Java.Lang.Throwable cause)
            : base(cause?.Message, cause)
        {
        }
    }
}
