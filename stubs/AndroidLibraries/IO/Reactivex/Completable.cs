// Stand-in for io.reactivex.Completable (IO.Reactivex.Completable): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/Completable", DoNotGenerateAcw = true)]
    public class Completable : Java.Lang.Object
    {
        protected Completable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
