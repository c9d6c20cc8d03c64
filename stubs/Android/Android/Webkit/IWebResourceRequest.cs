// Stand-in for android.webkit.WebResourceRequest (Android.Webkit.IWebResourceRequest).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
        string Method { get; }
        bool IsForMainFrame { get; }
        IDictionary<string, string> RequestHeaders { get; }
    }
}
