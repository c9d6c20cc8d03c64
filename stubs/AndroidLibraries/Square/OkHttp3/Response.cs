// Stand-in for okhttp3.Response (Square.OkHttp3.Response): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Square.OkHttp3
{
    [Register("okhttp3/Response", DoNotGenerateAcw = true)]
    public sealed class Response : Java.Lang.Object
    {
        internal Response(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
