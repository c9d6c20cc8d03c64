// Stand-in for java.lang.reflect.Field (Java.Lang.Reflect.Field): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Field", DoNotGenerateAcw = true)]
    public class Field : Java.Lang.Object
    {
        protected Field(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
