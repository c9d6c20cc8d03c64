/*
 * Base screen showing the installation timeline for a plate the subclass supplies through
 * SelectedPlate. OnCreate binds the list and state layout and creates a NotificationReceiver.
 * InitTimeLine, protected for subclasses, builds the adapter, registers the
 * InstallationTimelineViewModel handlers and requests the timeline while a progress view shows. A
 * response fills the adapter and shows the content, and an error shows an empty state with the
 * exception message. While the screen is resumed, an "InstallationNotification" broadcast rebuilds
 * the adapter and fetches again, and the step button stores the plate and moves on to the
 * dashboard.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.DriveBetter;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Receivers;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    public abstract class BaseInstallationStatusActivity : BaseActivity
    {
        #region Constants

        /// <summary>
        /// Broadcast action the receiver listens for between OnResume and OnPause.
        /// </summary>
        private static string ACTION_RECEIVER = "InstallationNotification";

        #endregion

        #region Declarations
        private InstallationTimelineViewModel installationTimelineViewModel;

        private DriveBetterManager manager;

        private DriveBetterStepAdapter adapter;

        protected StateLayout stateLayout;

        private NotificationReceiver notifyReceiver;

        private RecyclerView recyclerView;
        #endregion

        #region Public properties

        /// <summary>
        /// Plate whose timeline is requested, stored and forwarded; each subclass decides where it
        /// comes from.
        /// </summary>
        protected abstract LocationPlate SelectedPlate { get; }

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_installation_status;

        #endregion

        #region OnCreate

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            LoadViews();
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.InstallationAnalytics);
            // Created here but registered only in OnResume, so broadcasts are handled only while
            // the screen is in the foreground.
            notifyReceiver = new NotificationReceiver();
            notifyReceiver.OnReceiveBroadcast += NotifyReceiver_OnReceiveBroadcast;
        }
        #endregion

        #region Override Methods

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, the up arrow included, acts as back and is reported as consumed.
            OnBackPressed();
            return true;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Each register here pairs with the unregister in OnPause. Android throws when
            // unregistering a receiver that is not registered, so the two must stay balanced.
            RegisterReceiver(notifyReceiver, new IntentFilter(ACTION_RECEIVER));
        }

        protected override void OnPause()
        {
            base.OnPause();
            UnregisterReceiver(notifyReceiver);
        }

        #endregion

        #region Event Handlers

        private void Adapter_ButtonItemClick(object sender, BaseTimelineStepItem menuItem)
        {
            // The plate is stored through the manager and also passed as JSON under
            // SharedKeys.SelectedPlate. Finish then removes this screen, so back does not return
            // to it.
            manager.StorePlate(SelectedPlate);
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.SelectedPlate, JsonConvert.SerializeObject(SelectedPlate));
            IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterDashboardActivity), true, bundle);
            Finish();
        }

        private void Adapter_InformationImageClick(object sender, BaseTimelineStep evt)
        {
            // Shows the step header's description in a dialog that back or an outside tap can also
            // dismiss.
            AlertDialog.Builder alertDialog = new AlertDialog.Builder(this, Resource.Style.AlertDialogStyle);
            alertDialog.SetMessage(evt.Header.Description);
            alertDialog.SetCancelable(true);
            alertDialog.SetPositiveButton(CommonStrings.Accept, AlertDialog_OnCancel);
            alertDialog.Show();
        }

        private void AlertDialog_OnCancel(object sender, DialogClickEventArgs eventargs)
        {
            ((AlertDialog)sender).Cancel();
        }
        #endregion

        #region ViewModel Events

        private void InstallationTimelineError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
        }

        private void InstallationTimelineResponse(BaseResponse<IEnumerable<BaseTimelineStep>> response)
        {
            UpdateTimeLine(response.Data);
        }
        #endregion

        #region Help Methods
        /// <summary>
        /// Order matters: the manager and adapter must exist before the fetch, and the view-model
        /// handlers must be registered before the request is sent. The step button handler and the
        /// broadcast refetch both rely on objects created here, so this must have run before either
        /// fires.
        /// </summary>
        protected void InitTimeLine()
        {
            TitleBar = DriverInfoStrings.Installation;
            manager = new DriveBetterManager();
            SetRecyclerView();
            InitViewModels();
            FetchInstallationTimeline();
        }

        private void LoadViews()
        {
            recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler_view);
            stateLayout = FindViewById<StateLayout>(Resource.Id.state_layout);
        }

        public void NotifyReceiver_OnReceiveBroadcast(object sender, Intent e)
        {
            // A new empty adapter replaces the old one, so old steps vanish until the refetch
            // reaches UpdateTimeLine.
            SetRecyclerView();
            FetchInstallationTimeline();
        }

        private void SetRecyclerView()
        {
            // Starts with an empty list, which UpdateTimeLine fills. The click handlers are
            // attached to each new adapter, because the broadcast path replaces the adapter.
            adapter = new DriveBetterStepAdapter(this, new List<BaseTimelineStep>());
            adapter.InformationImageClick += Adapter_InformationImageClick;
            adapter.ButtonItemClick += Adapter_ButtonItemClick;
            recyclerView.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(this));
            recyclerView.SetAdapter(adapter);
        }

        private void InitViewModels()
        {
            installationTimelineViewModel = GetViewModel(typeof(InstallationTimelineViewModel)) as InstallationTimelineViewModel;

            ViewModelManager.AddViewModel(installationTimelineViewModel, InstallationTimelineResponse, InstallationTimelineError);
        }

        private void FetchInstallationTimeline()
        {
            // The progress view stays until InstallationTimelineResponse or
            // InstallationTimelineError replaces it.
            stateLayout.ShowProgress();
            installationTimelineViewModel.SetRequest(SelectedPlate);
            installationTimelineViewModel.InitObserver();
        }
        protected void UpdateTimeLine(IEnumerable<BaseTimelineStep> initTemplate)
        {
            adapter.UpdateData(initTemplate);
            stateLayout.ShowContent();
        }

        protected void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_slow_driving);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        #endregion
    }
}
