// Stand-in for android.util.Pair (Android.Util.Pair): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/Pair", DoNotGenerateAcw = true)]
    public class Pair : Java.Lang.Object
    {
        protected Pair(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
