// Stand-in for java.lang.IllegalStateException (Java.Lang.IllegalStateException): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : Java.Lang.Exception
    {
        protected IllegalStateException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
