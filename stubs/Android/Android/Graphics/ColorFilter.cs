// Stand-in for android.graphics.ColorFilter: a colour applied over a drawable or image.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public class ColorFilter : Java.Lang.Object
    {
    }
}
