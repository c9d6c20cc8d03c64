// Stand-in for android.accounts.AbstractAccountAuthenticator: the app's authenticator for its account
// type; IBinder is what its service hands to the system.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/AbstractAccountAuthenticator", DoNotGenerateAcw = true)]
    public abstract class AbstractAccountAuthenticator : Java.Lang.Object
    {
        readonly Binder binder = new Binder();

        protected AbstractAccountAuthenticator(Context context)
        {
        }

        protected AbstractAccountAuthenticator(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public IBinder IBinder => binder;

        public abstract Bundle AddAccount(AccountAuthenticatorResponse response, string accountType, string authTokenType, string[] requiredFeatures, Bundle options);

        public abstract Bundle ConfirmCredentials(AccountAuthenticatorResponse response, Account account, Bundle options);

        public abstract Bundle EditProperties(AccountAuthenticatorResponse response, string accountType);

        public abstract Bundle GetAuthToken(AccountAuthenticatorResponse response, Account account, string authTokenType, Bundle options);

        public abstract string GetAuthTokenLabel(string authTokenType);

        public abstract Bundle HasFeatures(AccountAuthenticatorResponse response, Account account, string[] features);

        public abstract Bundle UpdateCredentials(AccountAuthenticatorResponse response, Account account, string authTokenType, Bundle options);
    }
}
