/*
 * Deep-link handler for the membership card path; configuring the intent launches
 * MembershipCardDeepLinkActivity via IntentHelper as a regular activity.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class MembershipCardHandler : BaseDeepLinkHandler
    {
        public MembershipCardHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.membershipcardInsurance;

        protected override void ConfigIntentToPath() => HandleMembershipCard();

        private void HandleMembershipCard()
        {

            // Only the activity type is passed, so nothing from the link itself reaches the card
            // screen.
            IntentHelper.Navigate(ActionType.Activity, typeof(MembershipCardDeepLinkActivity));
        }
    }
}
