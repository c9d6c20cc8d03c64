/*
 * Shows the progress timeline of one assistance case and lets the user cancel it. OnCreate reads
 * the case from a JSON intent extra. If the launch came from a notification, it first reloads the
 * case by id and then asks for tracking; otherwise it asks for tracking directly. Both tracking
 * callbacks rebuild the template, merge it in UpdateTimelineInfo and draw a new adapter. A
 * broadcast receiver restarts the reload-by-id chain, and cancelling runs from the button through
 * a bottom sheet of reasons to the cancel view model, which closes the screen on success.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Adapters.Assistance;
using ZalvaVel.Droid.Broadcasts.Assistance;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Assistance;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZalvaVel.Droid.Activities.Assistance
{
    public abstract class BaseAssistanceTimeLineActivity<T> : BaseActivity where T : AssistanceServiceModel

    {
        /// <summary>
        /// Screen opened with the case as a parcel when the "my travel" menu item is chosen.
        /// </summary>
        protected abstract Type DetailsActivity { get; }

        /// <summary>
        /// Intent action the receiver is filtered on, so a notification update must be broadcast
        /// with exactly this action to reach the screen.
        /// </summary>
        public const string ACTION_RECEIVER = "NotificationActionUpdate";
        /// <summary>
        /// Its broadcasts replace the current case and trigger a reload by id.
        /// </summary>
        private AssistanceTimelineNotificationReceiver notificationReceiver;
        /// <summary>
        /// Reasons loaded on the last cancel click; bottom sheet positions index straight into this
        /// sequence.
        /// </summary>
        protected IEnumerable<BaseItem> cancelTypes;
        /// <summary>
        /// First filled by SetLabels, then replaced by Manager.TimelineTemplate() in each tracking
        /// callback before UpdateTimeline fills it in.
        /// </summary>
        protected IEnumerable<Core.Business.Models.Timeline.BaseTimelineStep> timeLineTemplate;
        protected CommonRecyclerBottomSheetFragment optionsBottomSheet;
        protected RecyclerView recyclerView;
        protected StateLayout stateLayout;
        protected TextView otherInfoText;
        protected Button cancelServiceButton;
        protected TextView dateAppointmentTextView;
        protected TextView serviceHourTextView;
        protected AssistanceServiceTrackingViewModel<T> serviceTrackingViewModel;
        protected CancelAssistanceServiceViewModel<T> cancelAssistanceServiceViewModel;
        protected ExpedientByIdViewModel expedientByIdViewModel;
        /// <summary>
        /// Created as a MobilityManager in OnCreate whatever T is; it supplies the first template
        /// and runs UpdateTimeline, while the typed Manager makes the requests.
        /// </summary>
        protected MobilityManager assistanceManager;
        protected AssistanceStepTimelineAdapter timeLineAadapter;
        /// <summary>
        /// Replaced from the launch intent, from each broadcast and from the server in
        /// ExpedientByIdSuccess.
        /// </summary>
        protected ExpedientData expedient;
        /// <summary>
        /// Set only on tracking success, so after a tracking error UpdateTimeline gets the previous
        /// response, or null if none arrived yet.
        /// </summary>
        private AssistanceServiceStatusResponse serviceTracking;
        private bool fromNotification;
        /// <summary>
        /// Subclasses return a new manager on every read, so each request and template call gets
        /// its own instance.
        /// </summary>
        protected abstract AssistanceManager<T> Manager { get; }
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_mobility_time_line_assistance;

        /// <summary>
        /// Order matters: views must exist before SetLabels writes to them, the case must be read
        /// before its id is fetched, and the view models must exist before any fetch uses them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            notificationReceiver = new AssistanceTimelineNotificationReceiver();
            notificationReceiver.OnReceiveBroadcast += NotifCationReceiver_OnReceiveBroadcast;
            RegisterReceiver(notificationReceiver, new IntentFilter(ACTION_RECEIVER));

            assistanceManager = new MobilityManager();

            LoadViews();
            GetExpedientFromBundle(Intent);
            SetLabels();
            InitViewModels();

            fromNotification = Intent.GetBooleanExtra("fromNotification", false);

            // A case that arrives from a push is reloaded first, and ExpedientByIdSuccess then
            // chains on to the tracking request.
            if (fromNotification)
            {
                FetchExpedientById(expedient.AssistanceId);
            }
            else
            {
                FetchResourceLocation(expedient.AssistanceId);
            }

            cancelServiceButton.Click += CancelService_Click;

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_map_tracking, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Any item other than "my travel", the up arrow included, acts as back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_map_tracking_mytravel:
                    {
                        var bundle = new Bundle();
                        bundle.PutParcelable(SharedKeys.ExpedientDataBundle, new ExpedientDataParcel(expedient));
                        IntentHelper.Navigate(ActionType.Activity, DetailsActivity, bundle);
                        return true;
                    }
            }
            OnBackPressed();
            return true;
        }

        protected override void OnResume()
        {
            base.OnResume();
            RegisterReceiver(notificationReceiver, new IntentFilter(ACTION_RECEIVER));
        }

        protected override void OnPause()
        {
            base.OnPause();
            UnregisterReceiver(notificationReceiver);
        }

        protected void InitViewModels()
        {
            // Each view model is paired with its success and error handlers below, which receive
            // its results.
            serviceTrackingViewModel = GetViewModel(typeof(AssistanceServiceTrackingViewModel<T>), new AssistanceServiceTrackingViewModel<T>()) as AssistanceServiceTrackingViewModel<T>;
            ViewModelManager.AddViewModel(serviceTrackingViewModel, ServiceTrakingSuccess, ServiceTrakingError);

            cancelAssistanceServiceViewModel = GetViewModel(typeof(CancelAssistanceServiceViewModel<T>), new CancelAssistanceServiceViewModel<T>()) as CancelAssistanceServiceViewModel<T>;
            ViewModelManager.AddViewModel(cancelAssistanceServiceViewModel, CancelAssistanceServiceSuccess, CancelAssistanceServiceError);

            expedientByIdViewModel = GetViewModel(typeof(ExpedientByIdViewModel)) as ExpedientByIdViewModel;
            ViewModelManager.AddViewModel(expedientByIdViewModel, ExpedientByIdSuccess, ExpedientByIdError);
        }

        /// <summary>
        /// Results arrive in ServiceTrakingSuccess or ServiceTrakingError, and both hide the
        /// progress view.
        /// </summary>
        protected void FetchResourceLocation(string expidientId)
        {
            stateLayout.ShowProgress();

            serviceTrackingViewModel.SetRequest(Manager, expidientId);
            serviceTrackingViewModel.InitObserver();
        }

        /// <summary>
        /// On success the progress view is left showing, because FetchResourceLocation follows and
        /// its callbacks hide it.
        /// </summary>
        protected void FetchExpedientById(string expidientId)
        {
            stateLayout.ShowProgress();

            expedientByIdViewModel.SetRequest(expidientId);
            expedientByIdViewModel.InitObserver();
        }

        /// <summary>
        /// The reason id comes from the chosen bottom sheet row; the result arrives in
        /// CancelAssistanceServiceSuccess or CancelAssistanceServiceError.
        /// </summary>
        protected void CancelAssistanceService(string reasonId)
        {
            stateLayout.ShowProgress();

            cancelAssistanceServiceViewModel.SetRequest(Manager, expedient.AssistanceId, reasonId);
            cancelAssistanceServiceViewModel.InitObserver();
        }

        protected void UpdateTimeLineAdapter(IEnumerable<Core.Business.Models.Timeline.BaseTimelineStep> initTemplate)
        {
            timeLineAadapter.UpdateData(initTemplate);
        }

        /// <summary>
        /// Builds a fresh adapter and layout manager each time it is called, so every tracking
        /// callback redraws the whole list and rewires the map click.
        /// </summary>
        protected void CreateTimelineAdapter(IEnumerable<Core.Business.Models.Timeline.BaseTimelineStep> template)
        {
            timeLineAadapter = new AssistanceStepTimelineAdapter(this, template);
            timeLineAadapter.MapItemClick += Adapter_MapItemClick;
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(timeLineAadapter);
        }

        protected void ShowExpedientInformation(Core.Business.Models.Assistance.AssistanceTimelineModel timelineModel)
        {
            // A fixed en-US culture keeps the casing the same on any device locale, e.g. "TOW
            // TRUCK" is lowered to "tow truck" and becomes "Tow Truck".
            TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
            Title = myTI.ToTitleCase(expedient.ServiceName.ToLower());
            SupportActionBar.Subtitle = $"{AssistanceStrings.ExpedientAbbreviation}: {expedient.AssistanceId}";

            otherInfoText.Text = timelineModel.Message;
            serviceHourTextView.Text = timelineModel.Hour;
            dateAppointmentTextView.Text = timelineModel.Date;

            // Without a date the date row is hidden instead of left blank.
            if (String.IsNullOrEmpty(timelineModel.Date))
            {
                dateAppointmentTextView.Visibility = ViewStates.Gone;
            }
            else
            {
                dateAppointmentTextView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Needs LoadViews first, and also loads the first template that UpdateTimelineInfo would
        /// use if no tracking callback had replaced it.
        /// </summary>
        protected void SetLabels()
        {
            cancelServiceButton.Text = AssistanceStrings.AssistanceCancelTitle;

            otherInfoText.Text = AssistanceStrings.PickUpTime;
            timeLineTemplate = assistanceManager.TimelineTemplate();
        }

        protected void GetExpedientFromBundle(Intent intent)
        {
            // The case travels as a JSON string extra, both in the launch intent and in the
            // notification broadcast.
            var serializedExpedient = intent.GetStringExtra(Core.Resources.SharedKeys.ExpedientDataBundle);
            expedient = JsonConvert.DeserializeObject<ExpedientData>(serializedExpedient);
        }

        private void LoadViews()
        {
            recyclerView = FindViewById<RecyclerView>(Resource.Id.timelineRecyclerView);
            stateLayout = FindViewById<StateLayout>(Resource.Id.stateLayout);
            otherInfoText = FindViewById<TextView>(Resource.Id.MobilityOtherInformationTextView);
            cancelServiceButton = FindViewById<Button>(Resource.Id.MobilityTrackingButton);
            dateAppointmentTextView = FindViewById<TextView>(Resource.Id.MobilityDateAppointmentTextView);
            serviceHourTextView = FindViewById<TextView>(Resource.Id.MobilityServiceHourTextView);
        }
        /// <summary>
        /// Merges the tracking response into the template; the result carries either the header
        /// data or an exception, and only the success path redraws the list.
        /// </summary>
        private void UpdateTimelineInfo()
        {
            var response = assistanceManager.UpdateTimeline(timeLineTemplate, expedient, serviceTracking);

            if (response.Exception == null)
            {
                ShowExpedientInformation(response.Data);
                CreateTimelineAdapter(timeLineTemplate);
                UpdateTimeLineAdapter(timeLineTemplate);
            }
            else
            {
                // On failure the message is shown both as a toast and in an error dialog, and the
                // old list stays as it was.
                Toast.MakeText(this, response.Exception.Message, ToastLength.Long).Show();
                ShowErrorDialog(response.Exception.Message);
            }
        }

        #region Listeners

        private void NotifCationReceiver_OnReceiveBroadcast(Context context, Intent intent)
        {
            // The case from the broadcast replaces the current one, and it is always reloaded by
            // id whatever the flag says.
            GetExpedientFromBundle(intent);
            fromNotification = intent.GetBooleanExtra("fromNotification", false);

            FetchExpedientById(expedient.AssistanceId);
        }

        protected void CancelService_Click(object sender, EventArgs e)
        {
            // The reasons are read again on every click, and the options keep their order, so a
            // row position matches an index in cancelTypes.
            cancelTypes = Manager.CancelationTypes();

            var options = cancelTypes.ToList().ConvertAll(x => new SelectionListItem
            {
                Id = x.Id,
                Title = x.Title
            });

            optionsBottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(AssistanceStrings.AssistanceCancelMessage, options, -1, RecyclerViewType.VerticalList);
            optionsBottomSheet.OnItemClick += RecyclerBottomSheet_OnItemClick;
            optionsBottomSheet.Show(SupportFragmentManager, null);
        }

        protected void RecyclerBottomSheet_OnItemClick(object sender, int position)
        {
            // Relies on the bottom sheet showing cancelTypes in the same order, so position 0 is
            // the first reason.
            var item = cancelTypes.ElementAt(position);
            CancelAssistanceService(item.Id);
        }

        protected void Adapter_MapItemClick(object sender, Core.Business.Models.Timeline.BaseTimelineStepItem item)
        {
            // Only tracking rows open the map; taps on other rows do nothing.
            if (item.Type == TimelineItemType.TrackingData)
            {
                var bundle = new Bundle();
                bundle.PutParcelable(Core.Resources.SharedKeys.ExpedientDataBundle, new ExpedientDataParcel(expedient));
                IntentHelper.Navigate(ActionType.Activity, typeof(Maps.AssistanceTrackingMapActivity), force: true, bundle: bundle);
            }
        }
        #endregion Listeners

        #region ViewModels Methods
        private void ServiceTrakingSuccess(BaseResponse<AssistanceServiceStatusResponse> response)
        {
            // The typed manager's template replaces the one loaded in SetLabels before the new
            // tracking data is merged in.
            timeLineTemplate = Manager.TimelineTemplate();
            serviceTracking = response.Data;
            UpdateTimelineInfo();
            stateLayout.ShowContent();
        }

        private void ServiceTrakingError(Exception exception)
        {
            // The timeline is still drawn, from a fresh template and the last tracking data held,
            // so the screen never stays on progress.
            timeLineTemplate = Manager.TimelineTemplate();
            UpdateTimelineInfo();
            stateLayout.ShowContent();
        }

        private void CancelAssistanceServiceSuccess(BaseResponse<bool> response)
        {

            var canceledCorrectly = response.Data;
            if (canceledCorrectly)
            {
                // The OK result tells the caller the case was cancelled; if the server answers
                // false, the screen stays open and only a toast is shown.
                SetResult(Result.Ok);
                Finish();
                Toast.MakeText(this, AssistanceStrings.CanceledService, ToastLength.Long).Show();
            }
            else
            {
                Toast.MakeText(this, AssistanceStrings.CancelationError, ToastLength.Long).Show();
            }
            stateLayout.ShowContent();
        }

        private void CancelAssistanceServiceError(Exception exception)
        {
            Toast.MakeText(this, exception.Message, ToastLength.Short).Show();
            stateLayout.ShowContent();
        }

        private void ExpedientByIdSuccess(BaseResponse<ExpedientData> response)
        {
            // The server's copy replaces the case from the push before its id is used for
            // tracking.
            expedient = response.Data;
            FetchResourceLocation(expedient.AssistanceId);
        }

        private void ExpedientByIdError(Exception exception)
        {
            Toast.MakeText(this, exception.Message, ToastLength.Short).Show();
            // If the reload fails, the case held is only the id from the push, which the timeline
            // cannot be drawn from, so tracking is not asked for and the screen stops here.
            stateLayout.ShowContent();
        }
        #endregion ViewModels Methods
    }
}
