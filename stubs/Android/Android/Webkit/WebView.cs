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

        // A link followed in the page: the client may take it (ShouldOverrideUrlLoading), else it loads.
        public void Navigate(string url)
        {
            if (!client.ShouldOverrideUrlLoading(this, new WebResourceRequest(url)) && !client.ShouldOverrideUrlLoading(this, url))
                LoadUrl(url);
        }

        public void Destroy()
        {
        }
    }
}
