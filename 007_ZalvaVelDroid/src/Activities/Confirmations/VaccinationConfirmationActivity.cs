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
    /// Tells the member the vaccination appointment is booked; agreeing goes back to the menu the flow
    /// started from: the COVID menu when it came from there, else the health menu.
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

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }
    }
}
