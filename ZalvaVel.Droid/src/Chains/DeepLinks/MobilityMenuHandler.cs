/*
 * Deep-link handler for the DeepLinkStrings.mainMenuMobility path, which launches
 * MobilityMenuActivity through IntentHelper.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class MobilityMenuHandler : BaseDeepLinkHandler
    {
        public MobilityMenuHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.mainMenuMobility;

        /// <summary>
        /// HandleLocationMail here opens the mobility menu activity and takes no arguments.
        /// </summary>
        protected override void ConfigIntentToPath() => HandleLocationMail();

        private void HandleLocationMail()
        {
            IntentHelper.Navigate(ActionType.Activity, typeof(MobilityMenuActivity));
        }
    }
}
