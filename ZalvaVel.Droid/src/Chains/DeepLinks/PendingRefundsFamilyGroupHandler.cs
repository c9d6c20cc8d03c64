/*
 * Deep-link handler for the pending refunds family group path; when asked to configure its intent
 * it opens PendingRefundsFamilyGroupActivity as a plain activity launch.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Refunds;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class PendingRefundsFamilyGroupHandler : BaseDeepLinkHandler
    {
        public PendingRefundsFamilyGroupHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.pendingRefundsFamilyGroup;

        protected override void ConfigIntentToPath() => HandlePendingRefundsFamilyGroup();

        private void HandlePendingRefundsFamilyGroup()
        {
            // No extras are passed, so the activity starts without link parameters.
            IntentHelper.Navigate(ActionType.Activity, typeof(PendingRefundsFamilyGroupActivity));
        }
    }
}
