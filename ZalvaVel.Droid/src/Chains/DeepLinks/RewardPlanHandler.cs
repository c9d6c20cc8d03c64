/*
 * Deep-link handler for the DeepLinkStrings.rewardPlan path, which opens GTRActivity via
 * IntentHelper as an activity launch.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Models.Enumerations;


namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class RewardPlanHandler : BaseDeepLinkHandler
    {
        public RewardPlanHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.rewardPlan;

        /// <summary>
        /// This routes through HandleRewardPlan, and the link's own data is not read.
        /// </summary>
        protected override void ConfigIntentToPath() => HandleRewardPlan();

        private void HandleRewardPlan()
        {
            IntentHelper.Navigate(ActionType.Activity, typeof(GTRActivity));
        }
    }
}
