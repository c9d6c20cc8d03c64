// Stand-in for io.reactivex.Maybe (IO.Reactivex.Maybe): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/Maybe", DoNotGenerateAcw = true)]
    public class Maybe : Java.Lang.Object
    {
        protected Maybe(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
