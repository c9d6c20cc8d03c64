// Stand-in for android.text.method.MovementMethod (Android.Text.Method.IMovementMethod).
using Android.Runtime;

namespace Android.Text.Method
{
    [Register("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
    public interface IMovementMethod : IJavaObject
    {
    }
}
