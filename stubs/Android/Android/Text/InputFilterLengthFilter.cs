// Stand-in for android.text.InputFilter$LengthFilter (Android.Text.InputFilterLengthFilter): keeps text to a length.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
    public class InputFilterLengthFilter : Object, IInputFilter
    {
        public InputFilterLengthFilter(int max)
        {
            Max = max;
        }

        public int Max { get; }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = Max - (dest.Length() - (dend - dstart));
            if (keep <= 0)
                return new String("");
            if (keep >= end - start)
                return null;
            return source.SubSequenceFormatted(start, start + keep);
        }
    }
}
