// Stand-in for android.text.style.ForegroundColorSpan: coloured text.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
    [Register("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
    public class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public ForegroundColorSpan(int color)
            : this(new Color(color))
        {
        }

        public Color ForegroundColor { get; }

        public override void UpdateDrawState(TextPaint ds) => ds.Color = ForegroundColor;
    }
}
