using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Activities.Confirmations;

namespace ZalvaVel.Droid.Activities.Assistance.Base
{
    /// <summary>
    /// Reports an accident: the request is made as a roadside service of the accident type (the
    /// question type in the extras, 0 when none is given); once created, the result screen offers
    /// the recent services or the screen named by OnNegativeButton.
    /// </summary>
    public abstract class BaseCrashAssistanceFormActivity : AssistanceMapActivity
    {
        /// <summary>
        /// The full name of the screen the result's "not now" opens.
        /// </summary>
        protected abstract string OnNegativeButton { get; }

        protected abstract void ConfigOnBackPressed();

        public override void OnBackPressed()
        {
            ConfigOnBackPressed();
        }

        protected override void OnServiceCreated(AssistanceServiceResponse response)
        {
            var confirmationStatus = new ConfirmationStatus
            {
                ImageResource = Resource.Drawable.mobility_assistance_created,
                Title = string.Format(AssistanceStrings.AssistanceServiceCreatedTitle, serviceModel.AssistanceType.Title.ToLower()),
                Message = $"{AssistanceStrings.ExpedientAbbreviation}: {string.Join(", ", response.Services)}",
                PosstiveButtonTitle = AssistanceStrings.RecentServices,
                NegativeButtonTitle = CommonStrings.NotNow,
                NextActivity = typeof(MobilityAssistanceInformationActivity).ToString(),
                OnNegativeButton = OnNegativeButton,
                DisableBackPressed = true
            };
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.GoTo, OnNegativeButton);
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), bundle);
            Finish();
        }
    }
}
