// Stand-in for android.graphics.Paint: drawing settings; text is measured at half the text size per character.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        public Paint([GeneratedEnum] PaintFlags flags)
        {
            Flags = flags;
        }

        public PaintFlags Flags { get; set; }
        public Color Color { get; set; }
        public float TextSize { get; set; } = 12f;
        public bool FakeBoldText { get; set; }
        public bool UnderlineText { get; set; }

        public float MeasureText(string text) => (text?.Length ?? 0) * TextSize / 2f;

        public enum Style
        {
            Fill = 0,
        }
    }
}
