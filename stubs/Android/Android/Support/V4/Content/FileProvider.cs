// Stand-in for android.support.v4.content.FileProvider: content URIs for the app's files
// (content://<authority>/file/<encoded path>); ContentResolver reads them back.
using System;
using Android.Content;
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

        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse("content://" + authority + "/file/" + Uri.EscapeDataString(file.AbsolutePath));
        }

        // The file behind a URI made by GetUriForFile, or null.
        internal static string PathOf(Android.Net.Uri uri)
        {
            var segments = uri.PathSegments;
            return uri.Scheme == "content" && segments.Count == 2 && segments[0] == "file" ? segments[1] : null;
        }
    }
}
