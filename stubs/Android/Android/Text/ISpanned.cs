// Stand-in for android.text.Spanned (Android.Text.ISpanned): text with spans (styles, links) on ranges.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
    public interface ISpanned : ICharSequence
    {
        int GetSpanStart(Object tag);

        int GetSpanEnd(Object tag);

        Object[] GetSpans(int start, int end, Class type);
    }
}
