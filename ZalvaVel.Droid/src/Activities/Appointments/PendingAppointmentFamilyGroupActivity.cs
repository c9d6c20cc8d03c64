/*
 * Family-group list screen parameterised with PendingAppointmentsActivity; it tracks its page view
 * when created, loads the family group through its own view model, and finishes when back is
 * pressed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.ViewModels.Sync;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class PendingAppointmentFamilyGroupActivity : BaseFamilyGroupListActivity<PendingAppointmentsActivity>
    {
        private FamilyGroupViewModel familyGroupViewModel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AppointmentFamilyGroup);
        }

        /// <summary>
        /// Callbacks are registered before InitObserver so the load result reaches
        /// FamilyGroupSuccess or FamilyGroupError; progress stays visible until one of them handles
        /// it.
        /// </summary>
        protected override void InitFamilyGroupViewModel()
        {
            familyGroupViewModel = GetViewModel(typeof(FamilyGroupViewModel)) as FamilyGroupViewModel;
            ViewModelManager.AddViewModel(familyGroupViewModel, FamilyGroupSuccess, FamilyGroupError);
            stateLayout.ShowProgress();
            familyGroupViewModel.InitObserver();
        }

        /// <summary>
        /// Back simply closes this screen.
        /// </summary>
        protected override void ConfigOnBackPressed() => this.Finish();
    }
}
