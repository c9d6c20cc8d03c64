// Stand-in for android.graphics.PorterDuffColorFilter: a colour and blending mode.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
        }

        public PorterDuffColorFilter(int color, PorterDuff.Mode mode)
            : this(new Color(color), mode)
        {
        }
    }
}
