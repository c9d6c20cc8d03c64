// Stand-in for android.text.method.LinkMovementMethod (Android.Text.Method.LinkMovementMethod): a plain peer of the Java object (part 004 imports its namespace).
using System;
using Android.Runtime;

namespace Android.Text.Method
{
    [Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
    public class LinkMovementMethod : Java.Lang.Object
    {
        protected LinkMovementMethod(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
