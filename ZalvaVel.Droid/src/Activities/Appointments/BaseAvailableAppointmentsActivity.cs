/*
 * Lists available appointment slots for a chosen service, lets the user change the date or scroll
 * for more, and books a slot once it is confirmed. OnCreate reads the appointment model from the
 * intent, wires the adapter and scroll listener, lets the subclass fill its data, registers two
 * view models and fetches the first batch. AppointmentModel.Date acts as the shared request
 * cursor: the date picker and scroll paging both move it before each fetch. Availability results
 * either replace the list (first load or date change) or append a page, and booking runs from item
 * click to bottom sheet to CreateAppointment, whose success the subclass handles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.CustomComponents.Listener;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.Appointments
{
    public abstract class BaseAvailableAppointmentsActivity : BaseActivity
    {
        #region Constants

        /// <summary>
        /// Compared with Adapter.ItemCount to tell a first, empty load from a paging load.
        /// </summary>
        protected const int zero = 0;

        private const int zeroSeconds = 0;
        /// <summary>
        /// Fade-in length for the month header, in milliseconds.
        /// </summary>
        private const int animationDuration = 1000;

        #endregion

        #region Declarations

        /// <summary>
        /// Request parameters unparcelled in OnCreate; Date is rewritten by the picker and by
        /// paging before each fetch, and Member is serialized into confirmation extras.
        /// </summary>
        protected AppointmentModel AppointmentModel;

        private ConvertHelper dateHelper;
        private CommonHelper commonHelper;
        private AppointmentHelper appointmentHelper;

        /// <summary>
        /// Null until a slot is clicked; then read by the bottom sheet, the create request and the
        /// confirmation extras.
        /// </summary>
        protected AvailableAppointment SelectedAppointment;

        [InjectView(Resource.Id.toolbar_title)]
        protected TextView ToolbarTitle;

        [InjectView(Resource.Id.toolbar_subtitle)]
        protected TextView ToolbarSubtitle;

        [InjectView(Resource.Id.date_value)]
        protected TextView DateFilter;

        [InjectView(Resource.Id.lyt_state)]
        protected StateLayout StateLayout;

        [InjectView(Resource.Id.text_date_header)]
        protected TextView DateHeader;

        [InjectView(Resource.Id.recycler_calendar)]
        protected RecyclerView RecyclerView;

        [InjectView(Resource.Id.date_content)]
        protected LinearLayout DateContent;

        protected BaseAvailableAppointmentAdapter Adapter;

        protected RecyclerViewOnScrollListener ScrollListener;

        /// <summary>
        /// Set when the picker supplies a date and cleared in LoadAppointments; while true, the
        /// next success replaces the list and the next error shows the error state instead of
        /// keeping the old list.
        /// </summary>
        protected bool DateChanged;

        private CreateAppointmentViewModel createAppointmentViewModel;
        private AvailableAppointmentViewModel availableAppointmentViewModel;

        /// <summary>
        /// Computed once in OnCreate; picked dates that are not later than this value are replaced
        /// by it.
        /// </summary>
        private DateTime currentTime;

        /// <summary>
        /// Built once in SetLabel and shared by both confirmation statuses.
        /// </summary>
        private string confirmationCreatedAppointmentTitle;

        protected abstract string AppointmentType { get; }
        protected abstract string AppointmentPluralType { get; }
        protected abstract string AppointmentCreatedMessage { get; }

        #endregion

        #region Base Actions

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.appointment_available_layout;

        #endregion

        #region BaseFields

        /// <summary>
        /// Sent with every availability request; stays null unless a subclass sets it.
        /// </summary>
        protected DateTime? MaxDate { get; set; }

        #endregion

        #region Abstract methods

        protected abstract void SetData();

        protected abstract string GetConfirmationTitle();

        protected abstract string GetConfirmationMessage(string selectedDate, string selectedHour);

        /// <summary>
        /// Called once from SetRecyclerParams with the same layout manager the RecyclerView and
        /// scroll listener use.
        /// </summary>
        protected abstract BaseAvailableAppointmentAdapter GetReciclerViewAdapter(LinearLayoutManager layoutManager);

        /// <summary>
        /// Registered in InitViewModels as the success callback of the create-appointment view
        /// model.
        /// </summary>
        protected abstract void CreateAppointmentSuccess(BaseResponse<AppointmentPayment> response);

        #endregion

        #region Events

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Binds the InjectView fields, so it must run before any view is touched below.
            Cheeseknife.Inject(this);

            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AppointmentAvailable);

            // Precondition: the launching intent carries an AppointmentModelParcel under this key;
            // SetLabel and every fetch read the model it yields.
            AppointmentModel = ((AppointmentModelParcel)Intent.GetParcelableExtra(SharedKeys.AppointmentBundle)).Unparcel();

            dateHelper = new ConvertHelper();
            appointmentHelper = new AppointmentHelper();
            commonHelper = new CommonHelper();
            currentTime = dateHelper.CurrentTimePlusOneHour();

            // Progress stays visible until the first availability result shows content or an error
            // state.
            StateLayout.ShowProgress();

            SetLabel();
            SetRecyclerParams();
            SetData();
            // View models must be registered before the fetch, because FetchAvailableAppointment
            // starts the availability observer whose results reach the registered callbacks.
            InitViewModels();
            FetchAvailableAppointment();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's up arrow, is treated as back.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.NewAppoiment, GoogleAnalyticsStrings.CancelNewAppointment, GoogleAnalyticsStrings.CancelNewAppointment);
        }

        #endregion

        #region Private methods

        private void SetLabel()
        {
            TitleBar = string.Empty;
            ToolbarTitle.Text = AppointmentStrings.CreateInPersonAppointment;
            ToolbarSubtitle.Text = AppointmentModel.Service.Name;
            SetToolbarMonth(AppointmentModel.Date);
            DateFilter.Click += OnDateValueClick;
            // Example: with an AppointmentType of "X", the format argument is
            // AppointmentStrings.Appointment followed by " X".
            confirmationCreatedAppointmentTitle = string.Format(AppointmentStrings.AppointmentCreated, AppointmentStrings.Appointment + " " + AppointmentType);
        }

        private void SetRecyclerParams()
        {
            // A single layout manager is shared by the adapter, the scroll listener and the
            // RecyclerView.
            var layoutManager = new LinearLayoutManager(this);
            Adapter = GetReciclerViewAdapter(layoutManager);
            Adapter.OnDateChange += Adapter_OnDateChange;
            Adapter.OnItemClick += Adapter_OnItemClick;

            ScrollListener = new RecyclerViewOnScrollListener(layoutManager);
            ScrollListener.LoadMoreEvent += ScrollListener_LoadMoreEvent;

            RecyclerView.HasFixedSize = true;
            RecyclerView.SetLayoutManager(layoutManager);
            RecyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this));
            RecyclerView.SetAdapter(Adapter);
            RecyclerView.AddOnScrollListener(ScrollListener);
        }

        private void InitViewModels()
        {
            createAppointmentViewModel = GetViewModel(typeof(CreateAppointmentViewModel)) as CreateAppointmentViewModel;
            ViewModelManager.AddViewModel(createAppointmentViewModel, CreateAppointmentSuccess, CreateAppointmentError);

            availableAppointmentViewModel = GetViewModel(typeof(AvailableAppointmentViewModel)) as AvailableAppointmentViewModel;
            ViewModelManager.AddViewModel(availableAppointmentViewModel, AvailableAppointmentSuccess, AvailableAppointmentError);
        }

        private void SetToolbarMonth(DateTime date)
        {
            var animation = AnimationUtils.LoadAnimation(this, Resource.Animation.fadein);
            animation.Duration = animationDuration;
            DateHeader.StartAnimation(animation);
            DateHeader.Text = dateHelper.DateHeaderLabelFormat(date).ToUpper();
            DateHeader.ForceLayout();
            DateContent.RequestLayout();
            // Upper-cases only the first character of the filter text; the rest is kept as the
            // helper formatted it.
            DateFilter.Text = char.ToUpper(dateHelper.DateFilterFormat(date)[0]) + dateHelper.DateFilterFormat(date).Substring(1);
        }

        private void OnDateValueClick(object sender, EventArgs eventArgs)
        {
            // The picker opens at the model's current date; the chosen date comes back through
            // DateDialog_OnSelectedDate.
            var dateDialog = DateDialogFragment.NewInstance(AppointmentModel.Date, DateTime.Now, default(DateTime));
            dateDialog.OnSelectedDate += DateDialog_OnSelectedDate;
            dateDialog.Show(SupportFragmentManager, null);
        }


        #endregion

        #region Protected methods

        /// <summary>
        /// Loads the next page: DateChanged is false here, so the result is appended rather than
        /// replacing the list.
        /// </summary>
        protected void ScrollListener_LoadMoreEvent(object sender, EventArgs e)
        {
            // The loading row stays until AvailableAppointmentSuccess or AvailableAppointmentError
            // hides it.
            Adapter.ShowLoading(true);

            var lastAppointment = Adapter.GetAppointmentLast();
            DateTime temp = lastAppointment.Date;
            // Only the hour and minute of the last slot's end time are kept; seconds are forced to
            // zero.
            DateTime dateEnd = Convert.ToDateTime(lastAppointment.EndHour);

            // Example: if the last slot is on day D and ends at "10:30", the next request starts
            // at D 10:30:00.
            AppointmentModel.Date = new DateTime(temp.Year, temp.Month, temp.Day, dateEnd.Hour, dateEnd.Minute, zeroSeconds);

            FetchAvailableAppointment();
        }

        private void Adapter_OnDateChange(object sender, DateTime date) => SetToolbarMonth(date);

        private bool CompareDateTime(DateTime date)
        {
            // True only when the date is strictly later than currentTime; an equal time counts as
            // not later.
            int result = DateTime.Compare(date, currentTime);
            return result > 0;
        }
        /// <summary>
        /// Clamps the picked date: one at or before currentTime, such as the start of today when
        /// currentTime is later that day, becomes currentTime. Header, adapter selection and model
        /// date always get the same value.
        /// </summary>
        private void FillDateAppoimentModel(DateTime date)
        {
            if (CompareDateTime(date))
            {
                AppointmentModel.Date = date;
                SetToolbarMonth(date);
                Adapter.SetDateSelected(date);
            }
            else
            {
                AppointmentModel.Date = currentTime;
                SetToolbarMonth(currentTime);
                Adapter.SetDateSelected(currentTime);
            }
        }

        protected void CheckAvailabilityForSelectedDate(IEnumerable<Appointment> temporalAppointment)
        {
            // Compares calendar days through the culture's short date string, so the time of day
            // is ignored.
            var any = temporalAppointment.Where(x => x.Date.ToString("d") == AppointmentModel.Date.ToString("d"));

            if (!any.Any())
            {
                // Only a notice: the caller still loads the list after this dialog.
                ShowErrorDialog(string.Format(AppointmentStrings.NoAvailableAppointmentsMessage, AppointmentPluralType));
            }
        }
        protected virtual void CreateAppointment()
        {
            // Progress stays up until CreateAppointmentSuccess or CreateAppointmentError responds.
            StateLayout.ShowProgress();

            createAppointmentViewModel.SetRequest(AppointmentModel, SelectedAppointment);
            createAppointmentViewModel.InitObserver();
        }

        /// <summary>
        /// Replaces the list after a first load or a date change; the availability check sees the
        /// full response, but the first entry of the ordered sequence is dropped before display.
        /// </summary>
        protected void LoadAppointments(IEnumerable<AvailableAppointment> response)
        {
            DateChanged = false;
            CheckAvailabilityForSelectedDate(response);
            var temporalAppointments = appointmentHelper.OrderAvailableAppointmentByDate(response).Skip(1);
            Adapter.UpdateData(temporalAppointments);
            StateLayout.ShowContent();
        }

        /// <summary>
        /// Each call sends the current model date and MaxDate; the result reaches
        /// AvailableAppointmentSuccess or AvailableAppointmentError.
        /// </summary>
        protected virtual void FetchAvailableAppointment()
        {
            availableAppointmentViewModel.SetRequest(AppointmentModel, MaxDate);
            availableAppointmentViewModel.InitObserver();
        }

        protected void ShowConfirmationBottomSheet()
        {
            var formattedDate = SelectedAppointment.Date.ToString(CommonStrings.FullDateConfirmationBottomSheet);
            // StartHour is a string; it is parsed and shown in the culture's short time pattern.
            var formattedStartHour = DateTime.Parse(SelectedAppointment.StartHour).ToString("t");

            var title = GetConfirmationTitle();
            var message = GetConfirmationMessage(formattedDate, formattedStartHour);

            var bottomSheet = ConfirmationBottomSheetFragment.NewInstance(title, message, CommonStrings.Confirm, null);
            bottomSheet.OnPositiveButton += ConfirmationBottomSheet_OnPositiveButton;
            bottomSheet.Show(SupportFragmentManager, null);
        }

        protected ConfirmationStatus CreateConfirmationStatus()
        {
            ConfirmationStatus confirmationStatus = new ConfirmationStatus()
            {
                Title = confirmationCreatedAppointmentTitle,
                Message = AppointmentCreatedMessage,
                ImageResource = Resource.Drawable.illustration_success_appointment,
                PosstiveButtonTitle = AppointmentStrings.GoToPendingAppointments,
                NegativeButtonTitle = CommonStrings.NotNow,
                NextActivity = typeof(PendingAppointmentsActivity).ToString()
            };

            return confirmationStatus;
        }

        /// <summary>
        /// Unlike CreateConfirmationStatus, this one sets no NextActivity, blocks back navigation
        /// and carries analytics labels; the price uses the current culture's currency format.
        /// </summary>
        protected ConfirmationStatus CreatePaymentConfirmationStatus(AppointmentPayment appointmentPayment)
        {
            var formatedPrice = commonHelper.DoubleToCurrencyFormat(appointmentPayment.Value, System.Globalization.CultureInfo.CurrentCulture);
            ConfirmationStatus confirmationStatus = new ConfirmationStatus()
            {
                Title = confirmationCreatedAppointmentTitle,
                Message = string.Format(AppointmentStrings.AppointmentPaymentMessage, formatedPrice),
                ImageResource = Resource.Drawable.illustration_success_appointment,
                PosstiveButtonTitle = AppointmentStrings.PayAppointment,
                NegativeButtonTitle = CommonStrings.NotNow,
                DisableBackPressed = true,
                EventCategory = GoogleAnalyticsStrings.Copago,
                EventToTrack = GoogleAnalyticsStrings.NotNow,
                EventLabel = GoogleAnalyticsStrings.NotNow
            };

            return confirmationStatus;
        }

        protected void GoToAppointmentDefaultConfirmation()
        {
            var extras = GetConfirmationExtras();
            extras.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(CreateConfirmationStatus()));
            // The extras carry the selected slot, the member JSON and the confirmation status
            // built above.
            IntentHelper.Navigate(ActionType.Activity, typeof(AppointmentDefaultConfirmationActivity), extras);
        }

        protected Bundle GetConfirmationExtras()
        {
            var extras = new Bundle();
            extras.PutParcelable(SharedKeys.AppointmentBundle, new AvailableAppointmentParcel(SelectedAppointment));
            // The member is passed as a JSON string rather than as a parcelable.
            extras.PutString(SharedKeys.MemberGroupBundle, JsonConvert.SerializeObject(AppointmentModel.Member));
            return extras;
        }

        #endregion

        #region EventHandler

        private void DateDialog_OnSelectedDate(object sender, DateTime date)
        {
            // Must be set before the fetch so its result replaces the list instead of appending.
            DateChanged = true;
            FillDateAppoimentModel(date);
            FetchAvailableAppointment();

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.HealthOrientation, GoogleAnalyticsStrings.Calendar, AppointmentModel.Member.DocumentType + AppointmentModel.Member.DocumentNumber);
        }

        private void AlertDialog_OnCancelAlertDialog(object sender, DialogClickEventArgs eventargs)
        {
            ((AlertDialog)sender).Cancel();
        }

        private void Adapter_OnItemClick(object sender, int position)
        {
            // The position is resolved through the adapter, which owns the displayed data.
            SelectedAppointment = Adapter.GetAppointmentAtPosition(position);
            ShowConfirmationBottomSheet();
        }

        private void ConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            // Booking starts only from the bottom sheet's positive button.
            CreateAppointment();
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.NewAppoiment, GoogleAnalyticsStrings.AppointmentConfirmation, GoogleAnalyticsStrings.AppointmentConfirmation);
        }

        protected void CreateAppointmentError(Exception exception)
        {
            // Removes the progress view before the error state is shown with the exception
            // message.
            StateLayout.ShowContent();
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AppointmentSummaryAnalytics + exception.Message);
            ShowErrorState(StateLayout, Resource.Drawable.icn_error_state, exception.Message);
        }

        protected void AvailableAppointmentError(Exception exception)
        {
            // The error state appears when offline, when nothing is loaded yet, or after a date
            // change; a failed page load while scrolling keeps the existing list and only hides
            // the loading row.
            if (exception is NoInternetConnectionException || Adapter.ItemCount == zero || DateChanged)
            {
                ShowErrorState(StateLayout, Resource.Drawable.icn_error_state, exception.Message);
            }
            else
            {
                Adapter.ShowLoading(false);
                Adapter.NotifyDataSetChanged();
                StateLayout.ShowContent();
            }
        }

        protected virtual void AvailableAppointmentSuccess(BaseResponse<AvailableAppointmentsModel> response)
        {
            // CanRefresh keeps paging alive even for an empty page; with no items loaded, an empty
            // page still goes through LoadAppointments and its no-availability dialog.
            if (response.Data.Appointments.Any() || response.Data.CanRefresh)
            {
                if (Adapter.ItemCount == zero || DateChanged)
                {
                    LoadAppointments(response.Data.Appointments);
                }
                else
                {
                    Adapter.ShowLoading(false);
                    Adapter.InsertData(response.Data.Appointments);
                }
            }
            else
            {
                // An empty page without CanRefresh stops paging; nothing in this class subscribes
                // the handler again.
                ScrollListener.LoadMoreEvent -= ScrollListener_LoadMoreEvent;
                Adapter.ShowLoading(false);
                Adapter.NotifyDataSetChanged();
            }

        }

        #endregion
    }
}
