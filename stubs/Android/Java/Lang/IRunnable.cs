// Stand-in for java.lang.Runnable (Java.Lang.IRunnable): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
    }
}
