// Stand-in for java.nio.charset.Charset (Java.Nio.Charset.Charset): a plain peer of the Java object (part 004 imports its namespace).
using System;
using Android.Runtime;

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    public abstract class Charset : Java.Lang.Object
    {
        protected Charset(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
