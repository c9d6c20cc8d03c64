// Stand-in for android.webkit.CookieManager: the web views' cookies by URL.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
    public class CookieManager : Java.Lang.Object
    {
        static readonly CookieManager instance = new CookieManager();
        readonly Dictionary<string, List<string>> cookies = new Dictionary<string, List<string>>();

        CookieManager()
        {
        }

        public static CookieManager Instance => instance;

        bool accept = true;

        public void SetAcceptCookie(bool value) => accept = value;

        public bool AcceptThirdPartyCookies(WebView webview) => true;

        static string Host(string url) => Android.Net.Uri.Parse(url).Host ?? url;

        public void SetCookie(string url, string value)
        {
            if (!cookies.TryGetValue(Host(url), out var list))
                cookies[Host(url)] = list = new List<string>();
            list.Add(value.Split(';')[0]);
        }

        public void RemoveAllCookie() => cookies.Clear();
    }
}
