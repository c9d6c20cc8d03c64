/*
 * Deep-link handler for DeepLinkStrings.lifeClaim: on an exact path match it opens
 * LifeClaimListActivity with no extras, otherwise the base class forwards the Uri to Successor.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.LifeClaims;

namespace ZalvaVel.Droid.Chains.DeepLinks {
    public class LifeClaimHandler : BaseDeepLinkHandler {

        public LifeClaimHandler( Context context ) : base( context ) {
        }

        protected override string PathHandler => DeepLinkStrings.lifeClaim;

        protected override void ConfigIntentToPath() {
            IntentHelper.Navigate( Models.Enumerations.ActionType.Activity, typeof(LifeClaimListActivity) );
        }
    }
}
