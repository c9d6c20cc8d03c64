using Android.App;
using Android.Content.PM;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.ViewModels.Sync;

namespace ZalvaVel.Droid.Activities.VirtualAppointmentScheduled
{
    /// <summary>
    /// Lists the family group and opens the chosen member's scheduled virtual appointments.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class VirtualAppointmentFamilyGroupActivity : BaseFamilyGroupListActivity<VirtualPendingAppointmentsActivity>
    {
        private FamilyGroupViewModel familyGroupViewModel;

        protected override void InitFamilyGroupViewModel()
        {
            familyGroupViewModel = GetViewModel(typeof(FamilyGroupViewModel)) as FamilyGroupViewModel;
            ViewModelManager.AddViewModel(familyGroupViewModel, FamilyGroupSuccess, FamilyGroupError);
            stateLayout.ShowProgress();
            familyGroupViewModel.InitObserver();
        }

        protected override void ConfigOnBackPressed() => Finish();
    }
}
