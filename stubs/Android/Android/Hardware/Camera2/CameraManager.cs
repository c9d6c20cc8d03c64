// Stand-in for android.hardware.camera2.CameraManager (Android.Hardware.Camera2.CameraManager): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Hardware.Camera2
{
    [Register("android/hardware/camera2/CameraManager", DoNotGenerateAcw = true)]
    public sealed class CameraManager : Java.Lang.Object
    {
        internal CameraManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
