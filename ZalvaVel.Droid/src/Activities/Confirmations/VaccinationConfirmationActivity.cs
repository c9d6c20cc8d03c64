using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Activities.Confirmations
{
    /// <summary>
    /// The vaccination appointment is booked: the confirmation, under a toolbar, goes back to the menu
    /// of the world the booking started from (Covid when FromCovidWorld is set, else health).
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class VaccinationConfirmationActivity : BaseConfirmationActivity
    {
        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            appBarLayout.Visibility = ViewStates.Visible;
        }

        protected override void ExecuteNextAction()
        {
            var fromCovidWorld = Intent.GetBooleanExtra(SharedKeys.FromCovidWorld, false);
            GoToWorldMenu(fromCovidWorld ? typeof(CovidMenuActivity) : typeof(HealthMenuActivity));
        }
    }
}
