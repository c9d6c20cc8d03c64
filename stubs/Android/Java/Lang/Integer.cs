// Stand-in for java.lang.Integer (Java.Lang.Integer): a plain peer of the Java object (named in signatures by part 008).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Java.Lang.Object
    {
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
