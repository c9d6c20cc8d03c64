/*
 * Android account authenticator with only two working operations. Adding an account answers with a
 * bundle holding an intent for the login activity. Asking for a token label returns the app name
 * string resource. Every other operation throws NotSupportedException. The context passed in is
 * kept for building that intent and reading the resource.
 */
using System;
using Android.Accounts;
using Android.Content;
using Android.OS;
using ZalvaVel.Droid.Activities.User;

namespace ZalvaVel.Droid.CustomComponents
{
    public class AccountAuthenticator : AbstractAccountAuthenticator
    {
        /// <summary>
        /// Needed both to build the login intent and to resolve the label string.
        /// </summary>
        private readonly Context context;

        public AccountAuthenticator(Context context) : base(context)
        {
            this.context = context;
        }

        public override Bundle AddAccount(AccountAuthenticatorResponse response, string accountType, string authTokenType, string[] requiredFeatures, Bundle options)
        {
            // The response and all other arguments are ignored; the result depends only on the
            // stored context.
            var intent = new Intent(context, typeof(RequestLoginActivity));
            var bundle = new Bundle();
            // "intent" is the key the account manager reads to find the screen it should launch,
            // so returning the bundle hands control to the login activity.
            bundle.PutParcelable("intent", intent);
            return bundle;
        }

        public override Bundle ConfirmCredentials(AccountAuthenticatorResponse response, Account account, Bundle options)
        {
            throw new NotSupportedException();
        }

        public override Bundle EditProperties(AccountAuthenticatorResponse response, string accountType)
        {
            throw new NotSupportedException();
        }

        public override Bundle GetAuthToken(AccountAuthenticatorResponse response, Account account, string authTokenType, Bundle options)
        {
            throw new NotSupportedException();
        }

        public override string GetAuthTokenLabel(string authTokenType)
        {
            return context.GetString(Resource.String.app_name);
        }

        public override Bundle HasFeatures(AccountAuthenticatorResponse response, Account account, string[] features)
        {
            throw new NotSupportedException();
        }

        public override Bundle UpdateCredentials(AccountAuthenticatorResponse response, Account account, string authTokenType, Bundle options)
        {
            throw new NotSupportedException();
        }
    }
}
