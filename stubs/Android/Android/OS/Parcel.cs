// Stand-in for android.os.Parcel (Android.OS.Parcel): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public class Parcel : Java.Lang.Object
    {
        protected Parcel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
