/*
 * Loads a page in a WebView. The URL and a JSON-encoded map of extra request headers come from the
 * starting intent. A progress state is shown until the custom client, which receives the state
 * layout, takes over. The WebView cookie store is cleared, then filled with whatever cookies the
 * container holds for the URL. JavaScript and built-in zoom controls are turned on. Any toolbar
 * menu item acts as back.
 */
using System.Collections.Generic;
using System.Net;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Webkit;
using Android.OS;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Specialized
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class WebViewActivity : BaseActivity
    {
        #region InjectView
        [InjectView(Resource.Id.web_view_state_layout)]
        private StateLayout stateLayout;
        [InjectView(Resource.Id.web_view)]
        private WebView webView;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.WebView;
        protected override int LayoutResource => Resource.Layout.activity_web_view;
        /// <summary>
        /// Separator between a cookie's name and value.
        /// </summary>
        private const string concat = "=";
        /// <summary>
        /// Text zoom in percent; 100 keeps text at normal size.
        /// </summary>
        private const int textZoom = 100;
        #endregion

        #region Data
        private string url;
        private Dictionary<string, string> dictionary;
        private CookieContainer container = new CookieContainer();
        #endregion

        #region Activity Callbacks

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            url = Intent.GetStringExtra(SharedKeys.Url);
            var dic = Intent.GetStringExtra(SharedKeys.Dictionary);
            // The map becomes the additional HTTP headers passed to LoadUrl.
            dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(dic);

            SetLabels();
            SetWebView();

        }

        /// <summary>
        /// Every item, including the home/up arrow, goes back; returning true marks the selection
        /// handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }
        #endregion

        #region Private Methods
        private void SetLabels()
        {
            Title = string.Empty;
        }

        private void SetWebView()
        {
            // Progress shows before loading starts; the client given the state layout handles what
            // is shown once the page responds.
            stateLayout.ShowProgress();
            SetSettingsWebview();
            var cookieManager = CookieManager.Instance;
            cookieManager.SetAcceptCookie(true);
            // Clearing first leaves only the cookies added below in the store for this load.
            cookieManager.RemoveAllCookie();

            var cookies = container.GetCookies(new System.Uri(url));
            foreach (Cookie cookie in cookies)
            {
                cookieManager.SetCookie(cookie.Domain, string.Format(cookie.Name, concat, cookie.Value));
            }
            webView.LoadUrl(url, dictionary);
            webView.SetWebViewClient(new CustomWebViewClient(this.stateLayout));
        }

        private void SetSettingsWebview()
        {
            var settings = webView.Settings;
            // Fixed at 100 percent so page text uses its own sizes.
            settings.TextZoom = textZoom;
            settings.BuiltInZoomControls = true;
            settings.JavaScriptEnabled = true;
            CookieManager.Instance.AcceptThirdPartyCookies(webView);
        }


        #endregion
    }
}
