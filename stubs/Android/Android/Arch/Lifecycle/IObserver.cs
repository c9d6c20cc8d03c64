// Stand-in for android.arch.lifecycle.Observer (Android.Arch.Lifecycle.IObserver).
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/Observer", "", "Android.Arch.Lifecycle.IObserverInvoker")]
    public interface IObserver : IJavaObject
    {
        void OnChanged(Java.Lang.Object t);
    }
}
