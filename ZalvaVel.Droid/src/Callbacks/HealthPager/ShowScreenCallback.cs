/*
 * Handles the pager SDK's screen request. On OnReady, it launches the returned intent for a
 * result, then calls the optional OnCallbackReady action. On failure, it forwards the exception.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Pager.Sdk;

namespace ZalvaVel.Droid.Callbacks.HealthPager
{
    public class ShowScreenCallback : Java.Lang.Object, IRequestCallback
    {
        /// <summary>
        /// The activity's OnActivityResult sees this code when the launched pager screen returns.
        /// </summary>
        private const int showScreenRequestCode = 177;

        /// <summary>
        /// A public field that the caller sets after construction; it runs only after
        /// StartActivityForResult has been called.
        /// </summary>
        public Action OnCallbackReady;

        private readonly Android.App.Activity activity;
        private readonly Action<PagerException> onPagerException;

        public ShowScreenCallback(Android.App.Activity activity, Action<PagerException> onPagerException)
        {
            this.activity = activity;
            this.onPagerException = onPagerException;
        }

        public void OnFailed(PagerException pagerException)
        {
            onPagerException?.Invoke(pagerException);
        }

        public void OnReady(Intent intent)
        {
            activity.StartActivityForResult(intent, showScreenRequestCode);
            OnCallbackReady?.Invoke();
        }
    }
}
