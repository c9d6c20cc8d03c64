// Stand-in for android.graphics.drawable.RippleDrawable: a touch ripple over a content drawable.
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/RippleDrawable", DoNotGenerateAcw = true)]
    public class RippleDrawable : Drawable
    {
        public RippleDrawable(ColorStateList color, Drawable content, Drawable mask)
        {
            Color = color;
            Content = content;
        }

        public ColorStateList Color { get; private set; }
        public Drawable Content { get; }

        public void SetColor(ColorStateList color) => Color = color;
    }
}
