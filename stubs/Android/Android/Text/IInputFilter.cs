// Stand-in for android.text.InputFilter (Android.Text.IInputFilter): may change or refuse text put in a field.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/InputFilter", "", "Android.Text.IInputFilterInvoker")]
    public interface IInputFilter : IJavaObject
    {
        // The text to use instead of source[start..end), or null to take it as it is.
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }
}
