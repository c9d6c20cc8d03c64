// Stand-in for android.graphics.drawable.GradientDrawable: a shape with a colour.
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
    public class GradientDrawable : Drawable
    {
        public ColorStateList Color { get; private set; }

        public void SetColor(int argb) => Color = ColorStateList.ValueOf(new Graphics.Color(argb));

        public void SetColor(ColorStateList colorStateList) => Color = colorStateList;
    }
}
