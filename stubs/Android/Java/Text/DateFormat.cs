// Stand-in for java.text.DateFormat (Java.Text.DateFormat): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/DateFormat", DoNotGenerateAcw = true)]
    public class DateFormat : Java.Lang.Object
    {
        protected DateFormat(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
