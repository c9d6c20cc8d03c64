// Stand-in for android.app.Fragment (Android.App.Fragment): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
