// Stand-in for android.webkit.ValueCallback (Android.Webkit.IValueCallback).
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
