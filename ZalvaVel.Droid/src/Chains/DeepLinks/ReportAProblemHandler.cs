/*
 * Deep-link handler for the report-a-problem path; unlike the other deep-link handlers here it
 * navigates by the ReportAProblem action type rather than by a target activity class.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Chains.DeepLinks
{
    public class ReportAProblemHandler : BaseDeepLinkHandler
    {
        public ReportAProblemHandler(Context context) : base(context)
        {
        }

        protected override string PathHandler => DeepLinkStrings.reportAProblem;

        protected override void ConfigIntentToPath() => HandleLocationMail();

        private void HandleLocationMail()
        {
            // finishAllActivity: true is passed here, while the other deep-link handlers here do
            // not pass it.
            IntentHelper.Navigate(ActionType.ReportAProblem, finishAllActivity: true);
        }
    }
}
