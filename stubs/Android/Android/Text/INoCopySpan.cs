// Stand-in for android.text.NoCopySpan (Android.Text.INoCopySpan): a marker interface.
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/NoCopySpan", "", "Android.Text.INoCopySpanInvoker")]
    public interface INoCopySpan : IJavaObject
    {
    }
}
