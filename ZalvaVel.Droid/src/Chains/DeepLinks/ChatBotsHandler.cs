/*
 * Deep-link handler for the DeepLinkStrings.chatBots path, which opens PlanTypeDeepLinkActivity
 * through IntentHelper as an activity launch.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Refunds;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Activities.HealthHelp;

namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class ChatBotsHandler : BaseDeepLinkHandler
    {
        public ChatBotsHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.chatBots;

        protected override void ConfigIntentToPath() => HandleChatBots();

        private void HandleChatBots()
        {
            // The chat-bot link lands on the plan-type deep-link screen, which is shared with the
            // refunds activities' namespace, not on a screen of its own.
            IntentHelper.Navigate(ActionType.Activity, typeof(PlanTypeDeepLinkActivity));
        }
    }
}
