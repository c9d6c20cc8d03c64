// Stand-in for okhttp3.Request (Square.OkHttp3.Request): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Square.OkHttp3
{
    [Register("okhttp3/Request", DoNotGenerateAcw = true)]
    public sealed class Request : Java.Lang.Object
    {
        internal Request(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
