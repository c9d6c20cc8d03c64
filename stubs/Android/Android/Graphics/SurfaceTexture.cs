// Stand-in for android.graphics.SurfaceTexture (Android.Graphics.SurfaceTexture): a plain peer of the Java object (named in signatures by part 008).
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
    public class SurfaceTexture : Java.Lang.Object
    {
        protected SurfaceTexture(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
