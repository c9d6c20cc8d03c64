// Stand-in for android.view.Surface (Android.Views.Surface): a plain peer of the Java object (named in signatures by part 008).
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/Surface", DoNotGenerateAcw = true)]
    public sealed class Surface : Java.Lang.Object
    {
        internal Surface(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
