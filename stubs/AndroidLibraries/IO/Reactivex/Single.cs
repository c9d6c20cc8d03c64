// Stand-in for io.reactivex.Single (IO.Reactivex.Single): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/Single", DoNotGenerateAcw = true)]
    public class Single : Java.Lang.Object
    {
        protected Single(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
