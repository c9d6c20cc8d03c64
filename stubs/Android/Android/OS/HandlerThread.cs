// Stand-in for android.os.HandlerThread (Android.OS.HandlerThread): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/HandlerThread", DoNotGenerateAcw = true)]
    public class HandlerThread : Java.Lang.Object
    {
        protected HandlerThread(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
