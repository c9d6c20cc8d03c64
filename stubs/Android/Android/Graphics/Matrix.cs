// Stand-in for android.graphics.Matrix: a transform (none is applied).
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : Java.Lang.Object
    {
    }
}
