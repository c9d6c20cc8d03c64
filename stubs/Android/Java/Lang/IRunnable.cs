// Stand-in for java.lang.Runnable (Java.Lang.IRunnable): a unit of work posted to a Handler or a Thread.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
        void Run();
    }
}
