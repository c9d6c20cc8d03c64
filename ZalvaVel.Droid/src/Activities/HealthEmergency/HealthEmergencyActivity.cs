/*
 * Emergency form variant that sends the request as soon as the accept button is pressed and
 * returns to the main menu after confirmation. Back simply finishes the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Fragments.BottomSheet;

namespace ZalvaVel.Droid.Activities.HealthEmergency
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HealthEmergencyActivity : BaseHealthEmergencyFromActivity
    {
        protected override string BackActivity => typeof(MainMenuActivity).ToString();
        protected override string ConfirmationStatusTitle => HealthEmergencyStrings.HealthEmergencySussesTitle;
        protected override string ConfirmationStatusMessage => HealthEmergencyStrings.HealthEmergencySussesMessage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set after base.OnCreate, which has already run Init and started the contract fetch.
            TitleBar = HealthEmergencyStrings.HealthEmergencyTitle;
        }

        protected override void ConfigEventButtonAccept()
        {
            StateLayout.ShowProgress();
            // No confirmation sheet here; the third argument is true, while the health-menu
            // variant passes false.
            EmergencyRequestViewModel.SetRequest(Member, UserPhoneInp.Text,true, ContractNumber);
            EmergencyRequestViewModel.InitObserver();

        }

        protected override void ConfigOnBackPressed()
        {
            Finish();
        }
    }
}
