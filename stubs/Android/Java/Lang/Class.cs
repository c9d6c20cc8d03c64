// Stand-in for java.lang.Class (Java.Lang.Class): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Java.Lang.Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
