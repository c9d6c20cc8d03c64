/*
 * Receives view intents whose scheme and host match its filter, hands the link's URI to a chain of
 * twelve handlers, and closes without showing anything. CreateChain builds one handler per kind of
 * destination and links each to the next through its Successor property. Dispatch starts at the
 * appointment confirmation handler, so the order of the Successor assignments is the order in
 * which the handlers follow one another. Finish runs whether or not a URI was present.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using ZalvaVel.Droid.Chains.DeepLinks;

namespace ZalvaVel.Droid.Activities.Specialized
{
    /// <summary>
    /// Using the browsable and default categories lets links with this scheme and host open this
    /// activity from a browser or another app.
    /// </summary>
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "seguros", DataHost = "app.insurer.example")]
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTask, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class DeepLinkActivity : AppCompatActivity
    {
        private AppointmentConfirmationHanlder appointmentConfirmationHandler;
        private AppointmentHandler appointmentHandler;
        private MembershipCardHandler membershipCardHandler;
        private MobilityMenuHandler mobilityMenuHandler;
        private PendingRefundsFamilyGroupHandler pendingRefundsFamilyGroupHandler;
        private RewardPlanHandler rewardPlanHandler;
        private LifeClaimHandler lifeClaimHandler;
        private ReportAProblemHandler reportAProblemHandler;
        private HomeMenuHandler homeMenuHandler;
        private HomeAssistanceMenuHandler homeAssistanceMenuHandler;
        private AutonomyMenuHandler autonomyMenuHandler;
        private ChatBotsHandler chatBotsHandler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A launch without data skips the chain entirely, and the activity only finishes.
            if (Intent.Data != null)
            {
                CreateChain();
            }
            Finish();
        }

        private void CreateChain()
        {
            appointmentConfirmationHandler = new AppointmentConfirmationHanlder(this);
            appointmentHandler = new AppointmentHandler(this);
            membershipCardHandler = new MembershipCardHandler(this);
            mobilityMenuHandler = new MobilityMenuHandler(this);
            pendingRefundsFamilyGroupHandler = new PendingRefundsFamilyGroupHandler(this);
            rewardPlanHandler = new RewardPlanHandler(this);
            lifeClaimHandler = new LifeClaimHandler(this);
            reportAProblemHandler = new ReportAProblemHandler(this);
            homeMenuHandler = new HomeMenuHandler(this);
            homeAssistanceMenuHandler = new HomeAssistanceMenuHandler(this);
            autonomyMenuHandler = new AutonomyMenuHandler(this);
            chatBotsHandler = new ChatBotsHandler(this);

            // Each assignment points a handler at the next one; chatBotsHandler comes last and
            // gets no successor here.
            appointmentConfirmationHandler.Successor = appointmentHandler;
            appointmentHandler.Successor = membershipCardHandler;
            membershipCardHandler.Successor = mobilityMenuHandler;
            mobilityMenuHandler.Successor = pendingRefundsFamilyGroupHandler;
            pendingRefundsFamilyGroupHandler.Successor = rewardPlanHandler; 
            rewardPlanHandler.Successor = lifeClaimHandler;
            lifeClaimHandler.Successor = reportAProblemHandler;
            reportAProblemHandler.Successor = homeMenuHandler;
            homeMenuHandler.Successor = homeAssistanceMenuHandler;
            homeAssistanceMenuHandler.Successor = autonomyMenuHandler;
            autonomyMenuHandler.Successor = chatBotsHandler;

            // Only the head of the chain receives the URI; every later handler is reached through
            // the Successor links set above.
            appointmentConfirmationHandler.NavigateToPath(Intent.Data);
        }
    }
}
