/*
 * Chain of responsibility for deep links: each handler compares the Uri path with PathHandler,
 * then either navigates through ConfigIntentToPath or passes the Uri to Successor.
 */
using Android.Content;
using Android.Net;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Chains.DeepLinks {
    public abstract class BaseDeepLinkHandler {
        protected Context context;
        protected Uri data;

        protected IntentHelper IntentHelper;

        public BaseDeepLinkHandler Successor;

        protected abstract string PathHandler { get; }

        protected abstract void ConfigIntentToPath();

        protected BaseDeepLinkHandler( Context context ) {
            this.context = context;
            this.IntentHelper = new IntentHelper( context );
        }

        public void NavigateToPath(Uri data) {

            // The match is exact and case-sensitive; if no handler matches, the call stops at the
            // handler whose Successor is null.
            if (data.Path == PathHandler) {

                ConfigIntentToPath();

            } else {
                Successor?.NavigateToPath( data );
            }
        }

    }
}
