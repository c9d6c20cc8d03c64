using Android.App;
using Android.Content.PM;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.TestResult
{
    /// <summary>
    /// The family group, minors included; a member opens that member's test results.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class ResultFamilyGroupListActivity : BaseFamilyGroupListActivity<MedicalTestResultActivity>
    {
        private MinorsAgeFamilyGroupViewModel familyGroupViewModel;

        protected override void InitFamilyGroupViewModel()
        {
            familyGroupViewModel = GetViewModel(typeof(MinorsAgeFamilyGroupViewModel)) as MinorsAgeFamilyGroupViewModel;
            ViewModelManager.AddViewModel(familyGroupViewModel, FamilyGroupSuccess, FamilyGroupError);
            stateLayout.ShowProgress();
            familyGroupViewModel.InitObserver();
        }

        protected override void ConfigOnBackPressed() => Finish();
    }
}
