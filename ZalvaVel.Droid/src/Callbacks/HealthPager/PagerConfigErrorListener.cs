/*
 * Routes the pager SDK's configuration error events into one Action<Exception>, so callers handle
 * authentication failures and general SDK errors in one place.
 */
using System;
using Android.Runtime;
using Com.Pager.Sdk;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.HealthPager
{
    public class PagerConfigErrorListener : Java.Lang.Object, Pager.IErrorListener
    {
        private readonly Action<Exception> onConfigException;

        public PagerConfigErrorListener(Action<Exception> OnConfigException)
        {
            onConfigException = OnConfigException;
        }

        public void OnAuthenticationFailed()
        {
            // The SDK passes no detail for this event, so an app exception is built with a message
            // from the shared string resources.
            onConfigException?.Invoke(new AuthenticateException(CommonStrings.AuthenticationError));
        }

        public void OnError(Java.Lang.Throwable throwable)
        {
            // In Xamarin, Java.Lang.Throwable derives from System.Exception, so the Java error is
            // passed on as it is.
            onConfigException?.Invoke(throwable);
        }
    }
}
