/*
 * Opens a single sign-on page in the app's web view screen, with the cached user's access token
 * sent as a bearer Authorization header.
 */
using System.Collections.Generic;
using Android.Content;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.DataAccess.Resources;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Helpers
{
    public class SingleSignOnHelper
    {
        private const string bearer = "Bearer {0}";
        private const string authorization = "Authorization";

        private BaseApiSettings apiSettings;
        private LoginResponse profile;
        private AccountManager accountManager;

        public SingleSignOnHelper()
        {
            apiSettings = ServiceLocator.Get<BaseApiSettings>();
            accountManager = new AccountManager();
            // The profile and its token are read once here, so later calls reuse the token cached
            // at construction.
            profile = accountManager.FetchCachedProfile();
        }
        public void WebSingleSignOnHelper(Context context, string providerName, string relayState)
        {
            // providerName and relayState fill the placeholders of the base URL template from the
            // API settings, in that order.
            var url = string.Format(apiSettings.SeusSingleSignOnURLBase, providerName, relayState);
            Dictionary<string, string> headers = new Dictionary<string, string>();
            // A token "abc" gives the header value "Bearer abc".
            headers.Add(authorization, string.Format(bearer, profile.AccessToken));
            // The headers are serialized to JSON so they travel as a string extra; WebViewActivity
            // receives them under SharedKeys.Dictionary.
            var jsonHeaders = JsonConvert.SerializeObject(headers);

            Intent intent = new Intent(context, typeof(WebViewActivity));
            intent.PutExtra(SharedKeys.Url, url);
            intent.PutExtra(SharedKeys.Dictionary, jsonHeaders);
            context.StartActivity(intent);
        }
    }
}
