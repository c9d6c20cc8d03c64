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
        }

        public ColorStateList Color { get; private set; }
    }
}
