// Stand-in for android.graphics.ImageDecoder: decodes a content or file Uri through BitmapFactory.
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ImageDecoder", DoNotGenerateAcw = true)]
    public sealed class ImageDecoder : Java.Lang.Object
    {
        public static Source CreateSource(ContentResolver cr, Android.Net.Uri uri) => new Source(cr, uri);

        public static Source CreateSource(Java.IO.File file) => new Source(null, Android.Net.Uri.FromFile(file));

        public static Bitmap DecodeBitmap(Source src)
        {
            using (var stream = src.Resolver?.OpenInputStream(src.Uri) ?? File.OpenRead(src.Uri.Path))
                return BitmapFactory.DecodeStream(stream);
        }

        [Register("android/graphics/ImageDecoder$Source", DoNotGenerateAcw = true)]
        public sealed class Source : Java.Lang.Object
        {
            internal Source(ContentResolver resolver, Android.Net.Uri uri)
            {
                Resolver = resolver;
                Uri = uri;
            }

            internal ContentResolver Resolver { get; }
            internal Android.Net.Uri Uri { get; }
        }
    }
}
