// Stand-in for java.lang.Long (Java.Lang.Long): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Java.Lang.Object
    {
        internal Long(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
