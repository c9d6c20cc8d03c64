/*
 * Shows a family group list whose base class is typed to PendingRefundsActivity. The list data
 * loads through a refunds-specific family group view model, and a page-view event goes to Google
 * Analytics on creation.
 */
using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ObservableViewModel;
using Android.OS;
using ZalvaVel.Droid.ViewModels.HealthHelp;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class PendingRefundsFamilyGroupActivity : BaseFamilyGroupListActivity<PendingRefundsActivity>
    {
        FamilyGroupInfoRefundsViewModel familyGroupInfoRefundsViewModel;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.RefundFamilyGroup);
        }

        /// <summary>
        /// Registers the view model with the base class's success and error callbacks, shows
        /// progress, and only then starts the observer.
        /// </summary>
        protected override void InitFamilyGroupViewModel()
        {
            familyGroupInfoRefundsViewModel = GetViewModel(typeof(FamilyGroupInfoRefundsViewModel)) as FamilyGroupInfoRefundsViewModel;
            ViewModelManager.AddViewModel(familyGroupInfoRefundsViewModel, FamilyGroupSuccess, FamilyGroupError);
            stateLayout.ShowProgress();
            familyGroupInfoRefundsViewModel.InitObserver();
        }
         /// <summary>
         /// Back goes to the health menu through GoToWorldMenu, and then this activity finishes.
         /// </summary>
         protected override void ConfigOnBackPressed()
        {
            GoToWorldMenu(typeof(HealthMenuActivity));
            this.Finish();
        }
    }

}
