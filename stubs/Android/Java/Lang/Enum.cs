// Stand-in for Java.Lang.Enum, the managed peer of a java.lang.Enum (its constants are the class's static fields).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        // A constant's name, as java.lang.Enum.toString gives it.
        public override string ToString() => JniHandles.Get(Handle)?.Fields.TryGetValue("name", out var name) == true ? (string) name : base.ToString();
    }
}
