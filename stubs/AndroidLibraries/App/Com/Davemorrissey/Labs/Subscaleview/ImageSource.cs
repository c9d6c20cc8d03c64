// Stand-in for com.davemorrissey.labs.subscaleview.ImageSource: where an image comes from (a bitmap, a
// resource, a URI or an asset).
using Android.Graphics;
using Android.Runtime;

namespace Com.Davemorrissey.Labs.Subscaleview
{
    [Register("com/davemorrissey/labs/subscaleview/ImageSource", DoNotGenerateAcw = true)]
    public sealed class ImageSource : Java.Lang.Object
    {
        ImageSource()
        {
        }

        public Bitmap Bitmap { get; private set; }

        public static ImageSource CachedBitmap(Bitmap bitmap) => new ImageSource { Bitmap = bitmap };
    }
}
