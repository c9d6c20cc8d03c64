// Stand-in for android.content.UriMatcher (Android.Content.UriMatcher): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/UriMatcher", DoNotGenerateAcw = true)]
    public class UriMatcher : Java.Lang.Object
    {
        protected UriMatcher(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
