/*
 * When the deep-link path equals DeepLinkStrings.mainMenuHomeAssistance, opens HomeMenuActivity
 * with no extras; other paths go to the successor through BaseDeepLinkHandler.NavigateToPath.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Chains.DeepLinks {
    public class HomeAssistanceMenuHandler : BaseDeepLinkHandler {

        public HomeAssistanceMenuHandler( Context context ) : base( context ) {

        }

        protected override string PathHandler => DeepLinkStrings.mainMenuHomeAssistance;

        protected override void ConfigIntentToPath() {
            IntentHelper.Navigate( Models.Enumerations.ActionType.Activity, typeof(HomeMenuActivity) );
        }
    }
}
