// Stand-in for android.webkit.WebChromeClient: page progress and title callbacks (the stand-in gives none).
using System;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient()
        {
        }

        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual void OnProgressChanged(WebView view, int newProgress)
        {
        }
    }
}
