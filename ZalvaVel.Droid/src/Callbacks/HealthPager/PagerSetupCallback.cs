/*
 * Chains pager SDK setup into authentication. When setup succeeds, it builds an auth-code config
 * from the OAuth token given to the constructor and the device's Firebase token. It then starts
 * Pager.Authenticate with a PagerAuthenticateCallback that carries the same two delegates. A setup
 * failure goes straight to the exception delegate. Callers therefore get either a session or an
 * exception through one pair of actions.
 */
using System;
using Android.Runtime;
using Com.Pager.Sdk;
using Firebase.Iid;

namespace ZalvaVel.Droid.Callbacks.HealthPager
{
    public class PagerSetupCallback : Java.Lang.Object, ISetupCallback
    {
        private readonly string oauthToken;
        private readonly Action<PagerException> onPagerException;
        private Action<PagerSession> onAuthenticationCallback;

        public PagerSetupCallback(Action<PagerSession> OnAuthenticationCallback, Action<PagerException> OnPagerException, string tokenPager)
        {
            onAuthenticationCallback = OnAuthenticationCallback;
            onPagerException = OnPagerException;
            oauthToken = tokenPager;
        }

        public void OnFailed(PagerException pagerException)
        {
            onPagerException?.Invoke(pagerException);
        }

        public void OnSuccess()
        {
            // The token is read when setup succeeds, not when this object is built.
            string deviceToken = FirebaseInstanceId.Instance.Token;
            AuthenticationConfig config = AuthenticationConfig.CreateWithAuthCode(oauthToken, deviceToken);
            PagerAuthenticateCallback authCallback =
                new PagerAuthenticateCallback(onAuthenticationCallback, onPagerException);
            Pager.Authenticate(config, authCallback);
        }
    }
}
