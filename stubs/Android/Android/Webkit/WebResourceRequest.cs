// Stand-in for a web view's request for a URL.
using System.Collections.Generic;

namespace Android.Webkit
{
    internal sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(string url)
        {
            Url = Android.Net.Uri.Parse(url);
        }

        public Android.Net.Uri Url { get; }
        public string Method => "GET";
        public bool IsForMainFrame => true;
        public IDictionary<string, string> RequestHeaders { get; } = new Dictionary<string, string>();
    }
}
