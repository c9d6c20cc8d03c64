// Stand-in for android.text.style.StyleSpan: bold or italic text.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
    [Register("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
    public class StyleSpan : CharacterStyle
    {
        public StyleSpan([GeneratedEnum] TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }

        public override void UpdateDrawState(TextPaint ds) => ds.FakeBoldText = (Style & TypefaceStyle.Bold) != 0;
    }
}
