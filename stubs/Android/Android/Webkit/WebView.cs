// Stand-in for android.webkit.WebView: keeps the URL it is sent to and its history and tells its client
// the page started and finished (on the main loop); nothing is fetched or drawn. The host follows a link
// with Navigate, which asks the client first, as a tap on a link does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : ViewGroup
    {
        readonly List<string> history = new List<string>();
        WebViewClient client = new WebViewClient();

        public WebView(Context context)
            : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public WebView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url => history.Count == 0 ? null : history[history.Count - 1];

        public string Title => Url;

        public WebViewClient WebViewClient => client;

        public void SetWebViewClient(WebViewClient client) => this.client = client ?? new WebViewClient();

        public virtual void LoadUrl(string url)
        {
            history.Add(url);
            Android.App.AppHost.Post(() => {
                client.OnPageStarted(this, url, null);
                client.OnPageFinished(this, url);
            });
        }

        public virtual void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders) => LoadUrl(url);

        public void LoadData(string data, string mimeType, string encoding) => LoadUrl("data:" + mimeType + "," + data);

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => LoadUrl(baseUrl ?? "about:blank");

        public void PostUrl(string url, byte[] postData) => LoadUrl(url);

        // A link followed in the page: the client may take it (ShouldOverrideUrlLoading), else it loads.
        public void Navigate(string url)
        {
            if (!client.ShouldOverrideUrlLoading(this, new WebResourceRequest(url)) && !client.ShouldOverrideUrlLoading(this, url))
                LoadUrl(url);
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (!CanGoBack())
                return;
            history.RemoveAt(history.Count - 1);
            var url = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            LoadUrl(url);
        }

        public void Reload()
        {
            if (Url != null) {
                var url = Url;
                history.RemoveAt(history.Count - 1);
                LoadUrl(url);
            }
        }

        public void StopLoading()
        {
        }

        public void ClearCache(bool includeDiskFiles)
        {
        }

        public void ClearHistory() => history.Clear();

        public void Destroy()
        {
        }

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName)
        {
        }
    }
}
