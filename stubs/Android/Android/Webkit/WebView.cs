// Stand-in for android.webkit.WebView: keeps and prints the URL it is sent to (as outside intents are printed)
// and tells its client the page started and finished (on the main loop); nothing is fetched or drawn.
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

        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => this.client = client ?? new WebViewClient();

        public virtual void LoadUrl(string url)
        {
            Url = url;
            Android.App.AppHost.Print("[web] " + url);
            Android.App.AppHost.Post(() => {
                client.OnPageStarted(this, url, null);
                client.OnPageFinished(this, url);
            });
        }

        public virtual void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders) => LoadUrl(url);
    }
}
