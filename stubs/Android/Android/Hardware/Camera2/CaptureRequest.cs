// Stand-in for android.hardware.camera2.CaptureRequest (Android.Hardware.Camera2.CaptureRequest) and its Builder: plain peers of the Java objects (named in signatures by part 008).
using System;
using Android.Runtime;

namespace Android.Hardware.Camera2
{
    [Register("android/hardware/camera2/CaptureRequest", DoNotGenerateAcw = true)]
    public sealed class CaptureRequest : Java.Lang.Object
    {
        internal CaptureRequest(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/hardware/camera2/CaptureRequest$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
