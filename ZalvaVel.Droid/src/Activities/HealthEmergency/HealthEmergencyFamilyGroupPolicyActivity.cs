/*
 * Family group list that loads members through FamilyGroupInfoRefundsViewModel and passes the
 * selected member to HealthEmergencyFromHealthActivity through the base list class. Back returns
 * to the health menu and then finishes this activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.ViewModels.HealthHelp;

namespace ZalvaVel.Droid.Activities.HealthEmergency
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HealthEmergencyFamilyGroupPolicyActivity : BaseFamilyGroupListActivity<HealthEmergencyFromHealthActivity>
    {
        private FamilyGroupInfoRefundsViewModel familyGroupPolicyViewModel;
        protected override void InitFamilyGroupViewModel()
        {
            familyGroupPolicyViewModel = GetViewModel(typeof(FamilyGroupInfoRefundsViewModel)) as FamilyGroupInfoRefundsViewModel;
            ViewModelManager.AddViewModel(familyGroupPolicyViewModel,
                FamilyGroupSuccess,
                FamilyGroupError);
            // Progress stays visible until the base success or error callback handles the family
            // group result.
            stateLayout.ShowProgress();
            familyGroupPolicyViewModel.InitObserver();
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void ConfigOnBackPressed()
        {
            // The health menu is opened before Finish, so back lands there instead of the previous
            // screen.
            GoToWorldMenu(typeof(HealthMenuActivity));
            Finish();
        }
    }
}
