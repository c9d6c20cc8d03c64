// Stand-in for android.text.style.UnderlineSpan: underlined text.
using Android.Runtime;

namespace Android.Text.Style
{
    [Register("android/text/style/UnderlineSpan", DoNotGenerateAcw = true)]
    public class UnderlineSpan : CharacterStyle
    {
        public override void UpdateDrawState(TextPaint ds) => ds.UnderlineText = true;
    }
}
