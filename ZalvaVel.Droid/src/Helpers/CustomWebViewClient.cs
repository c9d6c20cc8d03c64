/*
 * Web view client that reveals the state layout's content once a page finishes loading and cancels
 * any load that hits an SSL error.
 */
using Android.Net.Http;
using Android.Webkit;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Helpers
{
    public class CustomWebViewClient : WebViewClient
    {
        private StateLayout stateLayout;

        public CustomWebViewClient(StateLayout stateLayout)
        {
            this.stateLayout = stateLayout;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            // Switches the shared StateLayout from its loading view to the content once the page
            // is done.
            stateLayout.ShowContent();
            base.OnPageFinished(view, url);
        }

        public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
        {
            // Cancelling the handler stops the load, so a page with a certificate problem is never
            // shown.
            handler.Cancel();
        }

        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
        }
    }
}
