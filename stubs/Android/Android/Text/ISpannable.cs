// Stand-in for android.text.Spannable (Android.Text.ISpannable): the type only (part 004 imports its namespace).
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
    public interface ISpannable : IJavaObject
    {
    }
}
