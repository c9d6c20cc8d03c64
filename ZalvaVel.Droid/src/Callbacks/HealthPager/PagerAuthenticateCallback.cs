/*
 * Passes the pager SDK's authentication result on to C# delegates. The SDK calls OnSuccess with a
 * session or OnFailed with an exception, and each goes to the matching action given to the
 * constructor.
 */
using System;
using Android.Runtime;
using Com.Pager.Sdk;

namespace ZalvaVel.Droid.Callbacks.HealthPager
{
    public class PagerAuthenticateCallback : Java.Lang.Object, IAuthenticationCallback
    {
        private readonly Action<PagerException> onPagerException;
        private Action<PagerSession> onAuthenticationCallback;

        public PagerAuthenticateCallback(Action<PagerSession> OnAuthenticationCallback,
            Action<PagerException> OnPagerException)
        {
            onAuthenticationCallback = OnAuthenticationCallback;
            onPagerException = OnPagerException;
        }

        public void OnFailed(PagerException pagerException)
        {
            // Either delegate may be null, and the null-conditional call then drops the result
            // without notice.
            onPagerException?.Invoke(pagerException);
        }

        public void OnSuccess(PagerSession pagerSession)
        {
            onAuthenticationCallback?.Invoke(pagerSession);
        }
    }
}
