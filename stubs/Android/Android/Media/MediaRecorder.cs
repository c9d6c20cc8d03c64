// Stand-in for android.media.MediaRecorder (Android.Media.MediaRecorder): a plain peer of the Java object (named in signatures by part 008).
using System;
using Android.Runtime;

namespace Android.Media
{
    [Register("android/media/MediaRecorder", DoNotGenerateAcw = true)]
    public class MediaRecorder : Java.Lang.Object
    {
        protected MediaRecorder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
