// Stand-in for java.util.concurrent.atomic.AtomicBoolean (Java.Util.Concurrent.Atomic.AtomicBoolean): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
    [Register("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
    public class AtomicBoolean : Java.Lang.Object
    {
        protected AtomicBoolean(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
