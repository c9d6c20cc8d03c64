// Stand-in for android.text.Spannable (Android.Text.ISpannable): text whose spans can be set and removed.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
    public interface ISpannable : ISpanned
    {
        void SetSpan(Object what, int start, int end, [GeneratedEnum] SpanTypes flags);

        void RemoveSpan(Object what);
    }
}
