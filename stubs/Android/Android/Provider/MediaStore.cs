// Stand-in for android.provider.MediaStore: the camera and gallery intents and reading an image by URI.
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Provider
{
    [Register("android/provider/MediaStore", DoNotGenerateAcw = true)]
    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
        public const string ExtraOutput = "output";

        [Register("android/provider/MediaStore$Images", DoNotGenerateAcw = true)]
        public sealed class Images : Java.Lang.Object
        {
            [Register("android/provider/MediaStore$Images$Media", DoNotGenerateAcw = true)]
            public sealed class Media : Java.Lang.Object
            {
                public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url)
                {
                    using (var stream = cr.OpenInputStream(url))
                        return BitmapFactory.DecodeStream(stream);
                }
            }
        }
    }
}
