/*
 * Family group list for the emergency flow whose item clicks are filtered by product. A member
 * whose Products contains the policy value continues through the base list handling to
 * HealthEmergencyActivity. Any other member gets a web confirmation screen with a venues message
 * and button, carrying the venues URL as its web parameter. The family group list is loaded
 * through FamilyGroupViewModel, whose results feed the base class's FamilyGroupSuccess and
 * FamilyGroupError. Back finishes the activity.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.ViewModels.Sync;

namespace ZalvaVel.Droid.Activities.HealthEmergency
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HealthEmergencyFamilyGroupAllEventEPSActivity : BaseFamilyGroupListActivity<HealthEmergencyActivity>
    {
        /// <summary>
        /// Product value a member must have to reach the emergency request form.
        /// </summary>
        private const string policy = "Poliza";

        private FamilyGroupViewModel familyGroupViewModel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        protected override void InitFamilyGroupViewModel()
        {
            familyGroupViewModel = GetViewModel(typeof(FamilyGroupViewModel)) as FamilyGroupViewModel;
            ViewModelManager.AddViewModel(familyGroupViewModel,
                FamilyGroupSuccess,
                FamilyGroupError);
            // Progress stays visible until FamilyGroupSuccess or FamilyGroupError handles the
            // result.
            stateLayout.ShowProgress();
            familyGroupViewModel.InitObserver();
        }

        protected override void Adapter_OnItemClick(object sender, HealthMember familyMember)
        {
            // For example, a member with the policy product opens the emergency form, while one
            // without it gets the venues screen instead.
            if (familyMember.Products.Contains(policy))
            {
                base.Adapter_OnItemClick(sender, familyMember);
            }
            else
            {
                // DisableBackPressed is false, so the user can leave the venues screen with back.
                ConfirmationStatus confirmationStatus = new ConfirmationStatus
                {
                    Message = HealthEmergencyStrings.SeeVenuesMessage,
                    PosstiveButtonTitle = HealthEmergencyStrings.SeeVenues,
                    DisableBackPressed = false,
                    ImageResource = Resource.Drawable.ic_error_generic
                };
                Bundle bundle = new Bundle();
                // The venues URL is handed to the web confirmation activity under the web
                // parameter key.
                bundle.PutString(SharedKeys.WebParamBundle, HealthEmergencyStrings.UrlSeeVenues);
                bundle.PutParcelable(SharedKeys.ConfirmationBundle, new Models.Parcelables.ConfirmationStatusParcel(confirmationStatus));
                IntentHelper.Navigate(Models.Enumerations.ActionType.Activity, typeof(WebActionToolbarConfirmationActivity), bundle);

            }
        }

        protected override void ConfigOnBackPressed()
        {
            Finish();
        }
    }
}
