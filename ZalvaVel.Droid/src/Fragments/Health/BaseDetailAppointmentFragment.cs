/*
 * Shows the details of one pending appointment for a health member and lets the user cancel it.
 * The appointment and member come from the fragment arguments in OnCreate, the views are injected
 * in OnCreateView, and SetLabels fills them once the view exists. Cancelling runs as a chain: the
 * button requests optional calendar write permission, either outcome opens a confirmation sheet,
 * confirming starts the cancel view model, and its success or error callback ends the flow.
 * isAvailableToReach records whether the permission was granted; only then is the calendar event
 * removed and the cancellation tracked in analytics.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Callbacks.Permissions;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.Health;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Fragments.Health
{
    /// <summary>
    /// Subclasses extend SetLabels; the base version fills every shared view, so overrides call it
    /// first.
    /// </summary>
    public abstract class BaseDetailAppointmentFragment : BaseFragment
    {
        /// <summary>
        /// Set to true by PermissonRequested when the optional calendar permission is granted, and
        /// reset to false before each dispatched permission result. CancelAppointmentSuccess reads
        /// it to decide whether to touch the calendar.
        /// </summary>
        private bool isAvailableToReach;

        private PendingAppointment currentAppointment;
        private HealthMember healthMember;
        /// <summary>
        /// The host activity, which must implement this interface; it switches the screen between
        /// progress and content states during cancellation.
        /// </summary>
        private IStateLayoutListener stateLayoutListener;
        private CalendarService calendarService;
        private CalendarFactory calendarFactory;
        private CancelAppointmentViewModel cancelAppointmentViewModel;
        private ConfirmationBottomSheetFragment confirmationBottomSheet;
        // Contract
        private IGoogleAnalyticsEvents googleAnalytics;

        [InjectView(Resource.Id.mainCoordinatorLayout)]
        protected CoordinatorLayout CoordinatorLayoutAppointmentSnackbar;
        [InjectView(Resource.Id.stateLayout)]
        protected StateLayout StateLayout;
        [InjectView(Resource.Id.text_view_appointment_name)]
        protected TextView TextViewAppointmentName;
        [InjectView(Resource.Id.text_view_appointment_date)]
        protected TextView TextViewAppointmentDate;
        [InjectView(Resource.Id.text_view_appointment_time)]
        protected TextView TextViewAppointmentTime;
        [InjectView(Resource.Id.text_view_appointment_location)]
        protected TextView TextViewAppointmentLocation;
        [InjectView(Resource.Id.text_view_appointment_address_value)]
        protected TextView TextViewAppointmentAddressValue;
        [InjectView(Resource.Id.text_view_appointment_information)]
        protected TextView TextViewAppointmentInformation;
        [InjectView(Resource.Id.text_view_appointment_professional_caption)]
        protected TextView TextViewAppointmentProfessionalCaption;
        [InjectView(Resource.Id.text_view_appointment_insured_caption)]
        protected TextView TextViewAppointmentInsuredCaption;
        [InjectView(Resource.Id.text_view_appointment_professional_name)]
        protected TextView TextViewAppointmentProfessionalName;
        [InjectView(Resource.Id.text_view_appointment_insured_name)]
        protected TextView TextViewAppointmentInsuredName;
        [InjectView(Resource.Id.button_appointment_cancel)]
        protected Button ButtonAppointmentCancel;

        /// <summary>
        /// Fails fast when the host cannot show state layouts, because the cancel flow uses the
        /// host through IStateLayoutListener.
        /// </summary>
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            if (!(context is IStateLayoutListener))
            {
                throw new ArgumentException(ExceptionStrings.IStateLayoutListenerFragment);
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Contract
            googleAnalytics = ServiceLocator.Get<IGoogleAnalyticsEvents>();

            // The caller must put both parcelables in Arguments under these keys; if one is
            // missing or of another type, the cast gives null and the Unparcel call throws.
            currentAppointment = (Arguments.GetParcelable(SharedKeys.AppointmentBundle) as PendingAppointmentParcel).Unparcel();
            healthMember = (Arguments.GetParcelable(SharedKeys.MemberGroupBundle) as HealthMemberParcel).Unparcel();

            stateLayoutListener = BaseActivity as IStateLayoutListener;

            calendarService = new CalendarService(Activity);
            calendarFactory = new CalendarFactory();

            cancelAppointmentViewModel = GetViewModel(typeof(CancelAppointmentViewModel)) as CancelAppointmentViewModel;
            // The success and error handlers registered here complete the cancel flow started in
            // ConfirmationBottomSheet_OnPositiveButton.
            ViewModelManager.AddViewModel(cancelAppointmentViewModel, CancelAppointmentSuccess, CancelAppointmentError);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View fragmentView = inflater.Inflate(Resource.Layout.fragment_detail_appointment, container, false);
            // SetLabels in OnViewCreated reads the injected views, so injection has to happen here
            // first.
            Cheeseknife.Inject(this, fragmentView);
            return fragmentView;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetLabels();
        }

        /// <summary>
        /// Called by the activity with the system's permission result. The denied callback is
        /// cleared and the flag reset before the result is dispatched. If PermissonRequested ran
        /// during the dispatch, it has already set the flag and shown the sheet. Otherwise the
        /// sheet is shown here and cancellation goes ahead without calendar cleanup.
        /// </summary>
        public void OnActivityRequestPermissionsResult(string[] permissions, Permission[] grantResults)
        {
            BaseActivity.RuntimePermission.SetOnDeniedPermission(null);
            isAvailableToReach = false;
            BaseActivity.RuntimePermission.OnRequestPermissionsResult(permissions, grantResults);
            if (!isAvailableToReach)
            {
                ShowConfirmationBottomSheet();
            }
        }

        protected virtual void SetLabels()
        {
            TextInfo currentCultureInfo = CultureInfo.CurrentCulture.TextInfo;

            TextViewAppointmentName.Text = currentAppointment.Service.Name;
            // Title-casing follows the current culture's rules, so each word of the formatted date
            // starts with a capital letter.
            TextViewAppointmentDate.Text = currentCultureInfo.ToTitleCase(currentAppointment.Date.ToString(CommonStrings.FullDateFormat2));
            // StartHour is a string parsed with the current culture and shown in the culture's
            // short time pattern "t"; a string that cannot be parsed throws.
            TextViewAppointmentTime.Text = DateTime.Parse(currentAppointment.StartHour).ToString("t");
            TextViewAppointmentLocation.Text = CommonStrings.Location;
            TextViewAppointmentAddressValue.Text = currentAppointment.Ips.Name;
            TextViewAppointmentInformation.Text = CommonStrings.Information;
            TextViewAppointmentInsuredCaption.Text = HealthStrings.Insured;
            TextViewAppointmentProfessionalCaption.Text = AppointmentStrings.Professional;
            TextViewAppointmentProfessionalName.Text = currentAppointment.Professional.Name;
            TextViewAppointmentInsuredName.Text = string.Format(healthMember.Name + " " + healthMember.LastName);
            ButtonAppointmentCancel.Text = AppointmentStrings.CancelAppointment;
        }

        [InjectOnClick(Resource.Id.button_appointment_cancel)]
        protected void OnCancelAppointmentClick(object sender, EventArgs args)
        {
            // Disabled to block repeated taps while permission is requested;
            // ShowConfirmationBottomSheet enables it again.
            ButtonAppointmentCancel.Enabled = false;
            ValidateCalendarPermission();
        }

        private void ConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            // Shows progress, then hands the appointment and member to the view model and starts
            // it; the result arrives in CancelAppointmentSuccess or CancelAppointmentError.
            stateLayoutListener.ShowStateLayoutProgress();
            cancelAppointmentViewModel.SetRequest(currentAppointment, healthMember);
            cancelAppointmentViewModel.InitObserver();
        }

        private void AlertDialog_OnCancelAlertDialog(object sender, DialogClickEventArgs eventargs)
        {
            (sender as AlertDialog).Cancel();
        }

        private void ValidateCalendarPermission()
        {
            // A denial shows a rationale through the snackbar layout. The permission is optional
            // (Mandatory is false), so a denial does not stop the cancel flow.
            DeniedRationalePermissionCallback deniedRationalePermissionCallback = new DeniedRationalePermissionCallback(BaseActivity, CoordinatorLayoutAppointmentSnackbar, null);
            var permission = BaseActivity.RuntimePermission;

            permission.SetOnDeniedPermission(deniedRationalePermissionCallback);
            permission.OnRequestedPermissionOptionalSuccess = PermissonRequested;

            var permissions = new List<PermissionModel>() {
                new PermissionModel() { Name = Android.Manifest.Permission.WriteCalendar, Mandatory = false, RequestCode = RequestCodeConstant.RequestCalendar, PermissionReason = PermissionStrings.Calendar }
            };

            permission.RequestPermission(permissions);
        }

        private void PermissonRequested(System.Collections.Generic.IEnumerable<PermissionModel> permissions)
        {
            // Grant path: the calendar is marked reachable before the sheet opens, so a later
            // success removes the event.
            isAvailableToReach = true;
            ShowConfirmationBottomSheet();
        }

        private void ShowConfirmationBottomSheet()
        {
            // Each call creates and subscribes a new sheet, and re-enables the button so the user
            // can start again if the sheet is dismissed.
            ButtonAppointmentCancel.Enabled = true;
            ButtonAppointmentCancel.Visibility = ViewStates.Visible;
            confirmationBottomSheet = ConfirmationBottomSheetFragment.NewInstance(AppointmentStrings.CancelAppointment, AppointmentStrings.CancelAppointmentMessage, null, null);
            confirmationBottomSheet.OnPositiveButton += ConfirmationBottomSheet_OnPositiveButton;
            confirmationBottomSheet.Show(Activity.SupportFragmentManager, null);
        }

        private void DeleteEventFromCalendar()
        {
            // Builds the calendar item to delete from the appointment and removes it through the
            // calendar service.
            CalendarItem calendarItem = calendarFactory.DeleteCalendarAppointment(currentAppointment);

            calendarService.RemoveEventFromCalendar(calendarItem);
        }

        /// <summary>
        /// The response content is not inspected; any success finishes the activity with Result.Ok.
        /// Calendar cleanup and analytics run only when permission was granted, and the analytics
        /// label joins the document type and number.
        /// </summary>
        private void CancelAppointmentSuccess(BaseResponse<bool> response)
        {
            if (isAvailableToReach)
            {
                DeleteEventFromCalendar();
                googleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.MedicalAppointment, GoogleAnalyticsStrings.AppointmentCanceled, healthMember.DocumentType + healthMember.DocumentNumber);
            }

            BaseActivity.SetResult(Result.Ok, new Intent());
            BaseActivity.Finish();
        }

        /// <summary>
        /// Goes back from progress to content and shows the exception message, leaving the user on
        /// the detail screen.
        /// </summary>
        private void CancelAppointmentError(Exception exception)
        {
            stateLayoutListener.ShowStateLayoutContent();
            BaseActivity.ShowErrorDialog(exception.Message);
        }
    }
}
