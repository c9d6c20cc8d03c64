/*
 * Deep-link handler for DeepLinkStrings.mainMenuHome: on an exact path match it opens
 * MainMenuActivity with no extras, otherwise the base class forwards the Uri to Successor.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Chains.DeepLinks {
    public class HomeMenuHandler : BaseDeepLinkHandler {

        public HomeMenuHandler( Context context ) : base( context ) {

        }

        protected override string PathHandler => DeepLinkStrings.mainMenuHome;

        protected override void ConfigIntentToPath() {
            IntentHelper.Navigate( Models.Enumerations.ActionType.Activity, typeof(MainMenuActivity) );
        }
    }
}
