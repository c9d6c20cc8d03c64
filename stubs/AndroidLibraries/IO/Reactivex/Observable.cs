// Stand-in for io.reactivex.Observable (IO.Reactivex.Observable): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/Observable", DoNotGenerateAcw = true)]
    public class Observable : Java.Lang.Object
    {
        protected Observable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
