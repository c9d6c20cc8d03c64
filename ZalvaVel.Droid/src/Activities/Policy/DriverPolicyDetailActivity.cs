/*
 * Shows one insured driver's details for a vehicle policy and lets the user request that driver's
 * activation or deactivation. OnCreate deserializes the driver and the vehicle policy from JSON
 * intent extras. On every OnStart, a driver policy saved in preferences (if any) overrides the
 * driver's state before SetupViews fills the views from that shared driver object. Toggling the
 * checkbox opens a confirmation bottom sheet, and confirming sends the new state through
 * UpdateStateDriverViewModel. Its success callback saves the returned driver policy and opens a
 * confirmation screen that leads back here. Cancelling, dismissing or a failed request resets the
 * checkbox from the driver's state, and leaving the screen clears the saved policy.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Constraints;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.ViewModels.Policy;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.ZenDrive;
using System;

using Android.Support.V7.Widget;



namespace ZalvaVel.Droid.Activities.Policy
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class DriverPolicyDetailActivity : BaseActivity
    {
        #region Fields

        /// <summary>
        /// Rebuilt by CreateTipsSpannString on each OnStart; the link span is added to and removed
        /// from this same instance.
        /// </summary>
        private SpannableString spannableTipsString;
        /// <summary>
        /// Link span over the tail of the tips text that opens BaseZendriveInfoActivity; clicking
        /// it removes it from the text until the next OnStart adds it back.
        /// </summary>
        private UrlSpanNoUnderline uRLSpanNoUnderlineTips;
        /// <summary>
        /// Filled by one of the Configure...ConfirmationStatus methods just before it is parceled
        /// for the confirmation screen.
        /// </summary>
        private ConfirmationStatus confirmationStatusDriver;
        /// <summary>
        /// Deserialized from the intent once in OnCreate and then changed in place: the saved
        /// policy state, the pending-add end date and a default change date are all written into
        /// it.
        /// </summary>
        private Driver driver;
        private PlatformResourceHelper resourceHelper;
        private PolicyHelper policyHelper;
        private UpdateStateDriverViewModel updateStateDriverViewModel;
        /// <summary>
        /// Created once per activity; a positive-button handler sets State, then UpdateStateDriver
        /// fills the rest before each request.
        /// </summary>
        private UpdateStateDriverModel updateStateDriverModel;
        private DriverPolicyResponse driverPolicyResponse;
        private VehiclePolicyResponse vehiclePolicyResponse;
        /// <summary>
        /// True while a confirmation bottom sheet is showing, so further checkbox clicks open no
        /// second sheet; ValidateSatateDriver sets it back to false.
        /// </summary>
        private bool bottomsheetOpen;
        /// <summary>
        /// Matched against the lowercased driver state, and also sent as the requested state when
        /// activating.
        /// </summary>
        private const string stateActive = "activo";
        private const string stateInactive = "inactivo";
        /// <summary>
        /// The pending states are matched exactly, case included.
        /// </summary>
        private const string statePendingActive = "PENDIENTE_ACTIVAR";
        private const string statePendingInactive = "PENDIENTE_DESACTIVAR";
        private const string statePendingAdd = "PENDIENTE_AGREGAR";
        /// <summary>
        /// Score format; a score of 87.5 shows as "87.5/100".
        /// </summary>
        private const string maximumScore = "{0}/100";
        private const string maleCode = "M";
        /// <summary>
        /// Days added to today for the date shown in the bottom sheets and for a change date the
        /// driver lacks.
        /// </summary>
        private const int oneDay = 1;

        #endregion

        #region Data members

        /// <summary>
        /// Switches between progress and content while the state update request runs.
        /// </summary>
        [InjectView(Resource.Id.state_layout)]
        private Droid.Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.text_view_text_driver_active)]
        private TextView textViewTextDriverActive;

        [InjectView(Resource.Id.checkbox_driver_active)]
        private CheckBox checkBoxDriverActive;

        [InjectView(Resource.Id.image_view_icon)]
        private ImageView imageViewIcon;

        [InjectView(Resource.Id.image_view_icon_star)]
        private ImageView imageViewIconStar;

        [InjectView(Resource.Id.text_view_name)]
        private TextView textViewName;

        [InjectView(Resource.Id.text_view_text_driver)]
        private TextView textViewTextDriver;

        [InjectView(Resource.Id.text_view_distance_travel)]
        private TextView textViewDistanceTravel;

        [InjectView(Resource.Id.constraint_layout_status)]
        private ConstraintLayout constraintLayoutStatus;

        [InjectView(Resource.Id.text_view_status)]
        private TextView textViewStatus;

        [InjectView(Resource.Id.text_view_status_date)]
        private TextView textViewStatusDate;

        [InjectView(Resource.Id.text_view_text_way_of_driving)]
        private TextView textViewTextWayOfDriving;

        [InjectView(Resource.Id.text_view_text_qualification)]
        private TextView textViewTextQualification;

        [InjectView(Resource.Id.text_view_qualification_value)]
        private TextView textViewQualificationValue;

        [InjectView(Resource.Id.text_view_qualification)]
        private TextView textViewQualification;

        [InjectView(Resource.Id.text_view_info_way_of_driving)]
        private TextView textViewInfoWayOfDriving;

        [InjectView(Resource.Id.text_view_info_one)]
        private TextView textViewInfoOne;

        [InjectView(Resource.Id.text_view_info_two)]
        private TextView textViewInfoTwo;

        [InjectView(Resource.Id.text_view_info_three)]
        private TextView textViewInfoThree;

        [InjectView(Resource.Id.text_view_info_four)]
        private TextView textViewInfoFour;

        [InjectView(Resource.Id.text_view_info_five)]
        private TextView textViewInfoFive;

        [InjectView(Resource.Id.text_view_text_rating_levels)]
        private TextView textViewTextRatingLevels;

        [InjectView(Resource.Id.text_view_rating_level_one)]
        private TextView textViewRatingLevelOne;

        [InjectView(Resource.Id.text_view_rating_level_one_value)]
        private TextView textViewRatingLevelOneValue;

        [InjectView(Resource.Id.text_view_rating_level_two)]
        private TextView textViewRatingLevelTwo;

        [InjectView(Resource.Id.text_view_rating_level_two_value)]
        private TextView textViewRatingLevelTwoValue;

        [InjectView(Resource.Id.text_view_rating_level_three)]
        private TextView textViewRatingLevelThree;

        [InjectView(Resource.Id.text_view_rating_level_three_value)]
        private TextView textViewRatingLevelThreeValue;

        [InjectView(Resource.Id.text_view_text_requirements_policy)]
        private TextView textViewTextRequirementsPolicy;

        [InjectView(Resource.Id.text_view_text_requirement_one)]
        private TextView textViewTextRequirementOne;

        [InjectView(Resource.Id.text_view_text_requirement_two)]
        private TextView textViewTextRequirementTwo;

        [InjectView(Resource.Id.text_view_text_requirement_three)]
        private TextView textViewTextRequirementThree;

        [InjectView(Resource.Id.text_view_requirement_status)]
        private TextView textViewRequirementStatus;

        [InjectView(Resource.Id.text_view_text_tips)]
        private TextView textViewTextTips;

        [InjectView(Resource.Id.text_view_text_info)]
        private TextView textViewTextInfo;

        [InjectView(Resource.Id.button_see_configuration)]
        private Button buttonSeeConfiguration;

        #endregion

        #region Properties

        /// <summary>
        /// Turns on back navigation in the base activity; the resulting menu item is handled by
        /// OnOptionsItemSelected.
        /// </summary>
        protected override bool EnableBackNavigation
        {
            get
            {
                return true;
            }
        }

        protected override ActivityThemes BaseTheme
        {
            get
            {
                return ActivityThemes.Default;
            }
        }

        protected override int LayoutResource
        {
            get
            {
                return Resource.Layout.layout_driver_policy_detail_activity;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The intent is read and views are bound here. Views are filled in OnStart, so a return from
        /// the confirmation screen refreshes them with any state saved in the session.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // base.OnCreate runs first so the layout from LayoutResource is in place when
            // Cheeseknife binds the annotated views.
            Cheeseknife.Inject(this);
            confirmationStatusDriver = new ConfirmationStatus();
            // driver and vehiclePolicyResponse are only set here, and OnStart reads both, so this
            // must stay in OnCreate before the first OnStart.
            FetchContentIntent();
            resourceHelper = new PlatformResourceHelper(this);
            policyHelper = new PolicyHelper();
            updateStateDriverModel = new UpdateStateDriverModel();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Order matters: the saved state must be applied to driver before SetupViews reads it,
            // and SetupViews rebuilds the tips span that EnableTipsClick then attaches.
            FetchContentConfirmation();
            SetupViews();
            EnableTipsClick();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every menu item is handled as back, which also clears the saved driver policy.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }


        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Clearing the saved policy keeps a later opening of this screen from applying this
            // driver's saved state in FetchContentConfirmation.
            preferenceManager.SaveDriverPolicy(null);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Also clears it for exits that don't go through OnBackPressed.
            preferenceManager.SaveDriverPolicy(null);
        }

        private void FetchContentConfirmation()
        {
            // Written by UpdateStateDriverSuccess; null when no update has been saved since the
            // last clear.
            driverPolicyResponse = preferenceManager.RetrieveDriverPolicy();

            if (driverPolicyResponse != null)
            {
                driver.EditableState = driverPolicyResponse.EditableState;
                driver.State = driverPolicyResponse.State;
                // After a confirmed change, the shown date is tomorrow, formatted with the same
                // date format the views use.
                driver.ChangeStateDate = DateTime.Now.AddDays(oneDay).ToString(CommonStrings.DateFormatddMMyyyySlash);
            }

        }

        private void FetchContentIntent()
        {
            var contentDriver = Intent.GetStringExtra(SharedKeys.ContentBundle);
            driver = JsonConvert.DeserializeObject<Driver>(contentDriver);
            var contentVehicle = Intent.GetStringExtra(SharedKeys.AutoPolicy);
            vehiclePolicyResponse = JsonConvert.DeserializeObject<VehiclePolicyResponse>(contentVehicle);
        }

        private void SetupViews()
        {
            // Runs on every OnStart. Views are injected once in OnCreate.
            Title = PolicyStrings.DetailsDriver;
            textViewTextDriverActive.Text = PolicyStrings.ActivatedDriver;

            ValidateSatateDriver();
            SetImageToDriver();
            ValidateInsuredDriver();
            textViewName.Text = policyHelper.SetFullNameDriver(driver);
            ValidateStatePending();
            // Kilometers and Score are strings parsed with double.Parse, which throws if either is
            // null or not a number in the current culture.
            textViewDistanceTravel.Text = string.Format(Core.Resources.PolicyStrings.DistanceTraveled, double.Parse(driver.Kilometers));
            textViewTextWayOfDriving.Text = PolicyStrings.WayOfDriving;
            textViewTextQualification.Text = PolicyStrings.TotalQualification;
            var score = double.Parse(driver.Score);
            textViewQualificationValue.Text = string.Format(maximumScore, score);
            // The score is truncated for the greeting and color, so 87.9 shows as "87.9/100" but
            // is judged as 87.
            textViewQualification.Text = policyHelper.GetGreetingForScore((int)score);
            textViewQualification.SetTextColor(Color.ParseColor(policyHelper.GetColorForScore((int)score)));
            textViewInfoWayOfDriving.Text = PolicyStrings.WayOfDrivingInfo;
            textViewInfoOne.Text = ZenDriveStrings.MobilityBehaviorSafeSpeedTitle;
            textViewInfoTwo.Text = ZenDriveStrings.MobilityBehaviorRoadSideAttentionTitle;
            textViewInfoThree.Text = ZenDriveStrings.MobilityBehaviorTranquilityTitle;
            textViewInfoFour.Text = ZenDriveStrings.MobilityBehaviorCautionRoutTitle;
            textViewInfoFive.Text = ZenDriveStrings.MobilityBehaviorDistanceTitle;
            textViewTextRatingLevels.Text = PolicyStrings.RatingLevels;
            textViewRatingLevelOne.Text = PolicyStrings.RatingLevelOne;
            textViewRatingLevelOneValue.Text = PolicyStrings.RatingLevelOneValue;
            textViewRatingLevelTwo.Text = PolicyStrings.RatingLevelTwo;
            textViewRatingLevelTwoValue.Text = PolicyStrings.RatingLevelTwoValue;
            textViewRatingLevelThree.Text = PolicyStrings.RatingLevelThree;
            textViewRatingLevelThreeValue.Text = PolicyStrings.RatingLevelThreeValue;
            textViewTextRequirementsPolicy.Text = PolicyStrings.RequirementsPolicy;
            textViewTextRequirementOne.Text = PolicyStrings.AppInstalled;
            textViewTextRequirementTwo.Text = PolicyStrings.TermsAndConditionsPolicy;
            textViewTextRequirementThree.Text = PolicyStrings.LocationActivated;
            // The requirement status is always shown as met, in green; nothing here checks the
            // three requirements.
            textViewRequirementStatus.Text = PolicyStrings.RequirementsPolicyTrue;
            textViewRequirementStatus.SetTextColor(Color.ParseColor(CommonColors.GreenPolicy));
            // Sets plain tips text; the link span is attached afterwards by EnableTipsClick in
            // OnStart.
            CreateTipsSpannString();
            textViewTextInfo.Text = PolicyStrings.PolicyDetailInfo;
            buttonSeeConfiguration.Text = PolicyStrings.SeeHelpPolicy;
            // PaintFlags is replaced, not combined, leaving only the underline flag.
            buttonSeeConfiguration.PaintFlags = PaintFlags.UnderlineText;
        }

        private void ValidateSatateDriver()
        {
            // Only "activo" is compared case-insensitively; "PENDIENTE_ACTIVAR" must match
            // exactly. Any other state, including pending deactivation or pending add, leaves the
            // box unchecked.
            if (driver.State.ToLower().Equals(stateActive) || driver.State.Equals(statePendingActive))
            {
                checkBoxDriverActive.Checked = true;
            }
            else {
                checkBoxDriverActive.Checked = false;
            }

            // Reset here because this method is also the recovery path after a sheet is cancelled
            // or dismissed, or the request fails.
            bottomsheetOpen = false;
            ValidateStateCheck();
        }

        private void ValidateStateCheck()
        {
            // A non-editable driver gets a disabled, grey-tinted box forced to checked, even when
            // the state is inactive. An editable driver keeps the check set by
            // ValidateSatateDriver.
            checkBoxDriverActive.Enabled = driver.EditableState;

            if (!driver.EditableState) {
                checkBoxDriverActive.ButtonTintList = ContextCompat.GetColorStateList(this, Resource.Color.color_button_switch_disable);
                checkBoxDriverActive.Checked = true;
            }
        }

        private void ValidateStatePending() {

            // Only the three pending states show the status banner; "activo", "inactivo" and any
            // other value hide it.
            switch (driver.State)
            {
                case statePendingActive:
                    constraintLayoutStatus.Visibility = ViewStates.Visible;
                    textViewStatus.Text = PolicyStrings.PendingActivation;
                    textViewStatus.SetTextColor(Color.ParseColor(CommonColors.GreenPolicy));
                    constraintLayoutStatus.SetBackgroundColor(Color.ParseColor(CommonColors.LightGreenPolicy));
                    break;
                case statePendingInactive:
                    constraintLayoutStatus.Visibility = ViewStates.Visible;
                    textViewStatus.Text = PolicyStrings.PendingDeactivation;
                    textViewStatus.SetTextColor(Color.ParseColor(CommonColors.OrangePolicy));
                    constraintLayoutStatus.SetBackgroundColor(Color.ParseColor(CommonColors.LightOrangePolicy));
                    break;
                case statePendingAdd:
                    constraintLayoutStatus.Visibility = ViewStates.Visible;
                    textViewStatus.Text = PolicyStrings.PendingAdd;
                    textViewStatus.SetTextColor(Color.ParseColor(CommonColors.GreenPolicy));
                    constraintLayoutStatus.SetBackgroundColor(Color.ParseColor(CommonColors.LightGreenPolicy));
                    // A pending add shows the policy's validity end date instead of the driver's
                    // change date.
                    driver.ChangeStateDate = vehiclePolicyResponse.Policy.VigencyEndDate;
                    break;
                default:
                    constraintLayoutStatus.Visibility = ViewStates.Gone;
                    break;
            }

            // Runs for every state, so the date text is set even when the banner is hidden.
            ValidateLastUpdateDate();
        }

        private void ValidateLastUpdateDate()
        {
            // With no change date, tomorrow is stored in the current culture's default string
            // form, so DateTime.Parse below can read it back.
            if (driver.ChangeStateDate == null)
            {
                driver.ChangeStateDate = DateTime.Now.AddDays(oneDay).ToString();
            }

            // DateTime.Parse uses the current culture, so a stored date must be in a form that
            // culture reads, or this throws FormatException.
            var lastUpdateDate = DateTime.Parse(driver.ChangeStateDate);
            textViewStatusDate.Text = lastUpdateDate.ToString(CommonStrings.DateFormatddMMyyyySlash);
        }

        private void SetImageToDriver() {

            // Exact, case-sensitive match: only "M" gets the first avatar, and any other code,
            // lowercase "m" included, gets the second. A null GenderCode throws.
            if (driver.GenderCode.Equals(maleCode))
            {
                imageViewIcon.SetImageResource(resourceHelper.GetResourceIdentifier("ic_avatar_one"));
            }
            else {
                imageViewIcon.SetImageResource(resourceHelper.GetResourceIdentifier("ic_avatar_two"));
            }

        }

        private void ValidateInsuredDriver()
        {

            // The helper decides whether this driver is also the policy's insured; if so, a star
            // is shown and the label reads driver and insured.
            if (policyHelper.SetInsuredDriver(vehiclePolicyResponse.Insured, driver))
            {
                imageViewIconStar.Visibility = ViewStates.Visible;
                textViewTextDriver.Text = PolicyStrings.DriverAndInsured;
            }
            else {
                imageViewIconStar.Visibility = ViewStates.Gone;
                textViewTextDriver.Text = PolicyStrings.Driver;
            }
        }

        private void ShowDeactivateDriverConfirmationBottomSheet()
        {
            string title = PolicyStrings.DeactivateDriver;
            string message = PolicyStrings.DeactivateDriverMessage;
            // The message is formatted with tomorrow's date, the same date
            // FetchContentConfirmation stores after a confirmed change.
            ConfirmationBottomSheetFragment confirmationBottomSheetFragment = ConfirmationBottomSheetFragment.NewInstance(title, string.Format(message, DateTime.Now.AddDays(oneDay).ToString(CommonStrings.DateFormatddMMyyyySlash)), PolicyStrings.Deactivate);
            confirmationBottomSheetFragment.OnPositiveButton += DeactivateDriverConfirmationBottomSheet_OnPositiveButton;
            // Cancel and dismiss both lead to ValidateSatateDriver, which undoes the checkbox
            // toggle the click already made.
            confirmationBottomSheetFragment.OnNegativeButton += ConfirmationBottomSheet_OnNegativeButton;
            confirmationBottomSheetFragment.OnDismissFragment += ConfirmationBottomSheet_OnDismissFragment;
            confirmationBottomSheetFragment.Show(SupportFragmentManager, null);
            // Set after Show, so clicks on the box while the sheet is up are ignored by
            // OnDriverActiveCheckedChange.
            bottomsheetOpen = true;
        }

        private void ShowActivateDriverConfirmationBottomSheet()
        {
            string title = PolicyStrings.ActivateDriver;
            string message = PolicyStrings.ActivateDriverMessage;
            ConfirmationBottomSheetFragment confirmationBottomSheetFragment = ConfirmationBottomSheetFragment.NewInstance(title, string.Format(message, DateTime.Now.AddDays(oneDay).ToString(CommonStrings.DateFormatddMMyyyySlash)), PolicyStrings.Activate);
            // Same sheet as deactivation, but the positive button requests the active state.
            confirmationBottomSheetFragment.OnPositiveButton += ActivateDriverConfirmationBottomSheet_OnPositiveButton;
            confirmationBottomSheetFragment.OnNegativeButton += ConfirmationBottomSheet_OnNegativeButton;
            confirmationBottomSheetFragment.OnDismissFragment += ConfirmationBottomSheet_OnDismissFragment;
            confirmationBottomSheetFragment.Show(SupportFragmentManager, null);
            bottomsheetOpen = true;
        }

        private void CreateTipsSpannString()
        {
            // A new string and a new span are built on each OnStart; the click handler is
            // subscribed on the new span only.
            spannableTipsString = new SpannableString(PolicyStrings.TipsPolicyWithLink);
            uRLSpanNoUnderlineTips = new UrlSpanNoUnderline(typeof(BaseZendriveInfoActivity), CommonColors.Blue, this, true, false);
            // A click removes the link, so a second tap before coming back opens nothing more;
            // OnStart puts the link back.
            uRLSpanNoUnderlineTips.OnClickEvent += DisableTipsClick;
            textViewTextTips.Text = PolicyStrings.TipsPolicyWithLink;
            textViewTextTips.MovementMethod = LinkMovementMethod.Instance;
        }

        private void EnableTipsClick()
        {
            // The span covers only the characters after the plain TipsPolicy prefix. With a
            // 30-character prefix and a 42-character full text, it spans 30 to 42, so the last 12
            // characters form the link. ExclusiveExclusive keeps text inserted at either edge out
            // of the link.
            spannableTipsString.SetSpan(uRLSpanNoUnderlineTips, PolicyStrings.TipsPolicy.Length, PolicyStrings.TipsPolicyWithLink.Length, SpanTypes.ExclusiveExclusive);
            // TextFormatted is set again so the view shows the string with its new span.
            textViewTextTips.TextFormatted = spannableTipsString;
        }

        private void DisableTipsClick()
        {
            spannableTipsString.RemoveSpan(uRLSpanNoUnderlineTips);
            // Reassigned so the view drops the link the span provided.
            textViewTextTips.TextFormatted = spannableTipsString;
        }

        private void ConfigureDriverActivatedConfirmationStatus()
        {
            confirmationStatusDriver.Title = PolicyStrings.DriverActivatedConfirmationTitle;
            confirmationStatusDriver.Message = string.Empty;
            confirmationStatusDriver.PosstiveButtonTitle = CommonStrings.Agree;
            // Points the confirmation screen back to this activity, whose OnStart then picks up
            // the saved policy.
            confirmationStatusDriver.NextActivity = typeof(DriverPolicyDetailActivity).ToString();
            confirmationStatusDriver.ImageResource = Resource.Drawable.ic_success_mark_green;
        }

        private void ConfigureDriverDeactivatedConfirmationStatus()
        {
            confirmationStatusDriver.Title = PolicyStrings.DriverDeactivatedConfirmationTitle;
            confirmationStatusDriver.Message = string.Empty;
            confirmationStatusDriver.PosstiveButtonTitle = CommonStrings.Agree;
            confirmationStatusDriver.NextActivity = typeof(DriverPolicyDetailActivity).ToString();
            confirmationStatusDriver.ImageResource = Resource.Drawable.ic_success_mark_green;
        }

        private void UpdateStateDriver()
        {
            // Callbacks are registered with ViewModelManager before InitObserver starts the
            // request.
            updateStateDriverViewModel = GetViewModel(typeof(UpdateStateDriverViewModel)) as UpdateStateDriverViewModel;
            ViewModelManager.AddViewModel(updateStateDriverViewModel, UpdateStateDriverSuccess, UpdateStateDriverError);
            stateLayout.ShowProgress();
            updateStateDriverModel.DocumentNumber = driver.DocumentNumber;
            updateStateDriverModel.DocumentType = driver.DocumentType;
            // State was set by the positive-button handler before this call; the request names the
            // driver by document number and type, and the policy by its number.
            updateStateDriverModel.PolicyNumber = vehiclePolicyResponse.Policy.PolicyNumber;
            updateStateDriverViewModel.SetRequest(updateStateDriverModel);
            updateStateDriverViewModel.InitObserver();
        }

        /// <summary>
        /// Bound to clicks, not to check changes, so setting Checked in code opens no sheet. By the
        /// time this runs, the box already shows the new value, which selects activation or
        /// deactivation.
        /// </summary>
        [InjectOnClick(Resource.Id.checkbox_driver_active)]
        private void OnDriverActiveCheckedChange(object sender, EventArgs eventArgs)
        {
            if (!bottomsheetOpen) {
                if (checkBoxDriverActive.Checked)
                {
                    ShowActivateDriverConfirmationBottomSheet();
                }
                else
                {
                    ShowDeactivateDriverConfirmationBottomSheet();
                }
            }
           
        }

        private void DeactivateDriverConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            // The lowercase "inactivo" is sent, while responses are compared against uppercase
            // pending states.
            updateStateDriverModel.State = stateInactive;
            UpdateStateDriver();
        }

        private void ActivateDriverConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            updateStateDriverModel.State = stateActive;
            UpdateStateDriver();
        }

        private void ConfirmationBottomSheet_OnNegativeButton(object sender, EventArgs e)
        {
            ValidateSatateDriver();
        }

        private void ConfirmationBottomSheet_OnDismissFragment(object sender, EventArgs e)
        {
            ValidateSatateDriver();
        }

        [InjectOnClick(Resource.Id.button_see_configuration)]
        public void ButtonSeeConfiguration_OnClik(object sender, EventArgs e)
        {
            Bundle pairs = new Bundle();
            // The configuration help URL is passed to the web screen under this key.
            pairs.PutString("WebParamBundle", Core.Resources.PolicyStrings.SeeConfigurationZendriveUrl);
            IntentHelper.Navigate(ActionType.Web, null, pairs);
        }

        #endregion

        #region Callbacks

        private void UpdateStateDriverSuccess(BaseResponse<DriverPolicyResponse> response)
        {
            stateLayout.ShowContent();

            // Only "PENDIENTE_ACTIVAR" gives the activation message; any other returned state
            // gives the deactivation message.
            if (response.Data.State.Equals(statePendingActive))
            {
                ConfigureDriverActivatedConfirmationStatus();
            }
            else
            {
                ConfigureDriverDeactivatedConfirmationStatus();
            }

            // Saved before navigating, so this screen's next OnStart, through
            // FetchContentConfirmation, shows the returned state and editability.
            preferenceManager.SaveDriverPolicy(response.Data);

            Bundle pairs = new Bundle();
            pairs.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatusDriver));
            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), pairs);
        }

        private void UpdateStateDriverError(Exception exception)
        {
            // A failed request leaves driver unchanged, so this puts the checkbox back to the
            // driver's current state and clears bottomsheetOpen before the error message is shown.
            ValidateSatateDriver();
            stateLayout.ShowContent();
            Toast.MakeText(this, exception.Message, ToastLength.Long).Show();
        }

        #endregion

    }
}
