// Stand-in for android.text.TextWatcher (Android.Text.ITextWatcher): told before, during and after a text change.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
    public interface ITextWatcher : Android.Text.INoCopySpan
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(ICharSequence s, int start, int count, int after);

        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }
}
