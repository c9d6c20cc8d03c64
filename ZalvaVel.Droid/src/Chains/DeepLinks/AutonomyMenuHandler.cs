/*
 * Deep-link handler for the DeepLinkStrings.mainMenuAutonomy path; when asked to configure its
 * intent it opens AutonomyMenuActivity as a plain activity launch.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class AutonomyMenuHandler : BaseDeepLinkHandler
    {
        public AutonomyMenuHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.mainMenuAutonomy;

        /// <summary>
        /// This only delegates to the private helper, and no data from the link is passed on.
        /// </summary>
        protected override void ConfigIntentToPath() => HandleLocationMail();

        private void HandleLocationMail()
        {
            IntentHelper.Navigate(ActionType.Activity, typeof(AutonomyMenuActivity));
        }
    }
}
