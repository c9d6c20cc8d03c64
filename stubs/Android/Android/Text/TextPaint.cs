// Stand-in for android.text.TextPaint: the paint a span styles.
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/TextPaint", DoNotGenerateAcw = true)]
    public class TextPaint : Android.Graphics.Paint
    {
        public int LinkColor { get; set; }
    }
}
