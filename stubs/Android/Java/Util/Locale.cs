// Stand-in for java.util.Locale (Java.Util.Locale): a plain peer of the Java object, and the device's locale
// (Locale.getDefault()) that Java's formatting follows.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public class Locale : Java.Lang.Object
    {
        // English (United States), whatever culture the app gives its .NET threads.
        internal static CultureInfo Device { get; } = CultureInfo.GetCultureInfo("en-US");

        protected Locale(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
