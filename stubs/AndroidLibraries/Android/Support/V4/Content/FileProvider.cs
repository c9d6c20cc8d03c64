// Stand-in for android.support.v4.content.FileProvider (Android.Support.V4.Content.FileProvider): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Support.V4.Content
{
    [Register("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
    public class FileProvider : Java.Lang.Object
    {
        protected FileProvider(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
