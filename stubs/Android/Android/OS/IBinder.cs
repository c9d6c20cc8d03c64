// Stand-in for android.os.IBinder: a token (window token, a service's binder); the stand-in binds nothing.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
    }
}
