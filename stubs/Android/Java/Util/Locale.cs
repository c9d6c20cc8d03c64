// Stand-in for java.util.Locale (Java.Util.Locale): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public class Locale : Java.Lang.Object
    {
        protected Locale(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
