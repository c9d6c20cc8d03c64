// Stand-in for android.provider.DocumentsContract: a document URI's id (its last path segment).
using Android.Runtime;

namespace Android.Provider
{
    [Register("android/provider/DocumentsContract", DoNotGenerateAcw = true)]
    public sealed class DocumentsContract : Java.Lang.Object
    {
        public static string GetDocumentId(Android.Net.Uri documentUri) => documentUri.LastPathSegment;
    }
}
