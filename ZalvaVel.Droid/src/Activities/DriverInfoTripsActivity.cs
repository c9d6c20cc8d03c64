/*
 * Shows one plate's trips for a chosen month in a list, with month navigation by arrow buttons or
 * a month picker dialog. OnCreate reads the plate from the launching intent as JSON, starts at the
 * current month and wires the views. FetchTrips then sends the plate's device, plate id and month
 * to the trips view model. TripsSuccess and TripsError, registered with ViewModelManager, later
 * fill the list or show an empty state, and both refresh the month label. Tapping a trip opens the
 * detail screen with that trip and the same plate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.DriverInfo;
using ZalvaVel.Droid.Dialogs;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.DriveBetter;

namespace ZalvaVel.Droid.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class DriverInfoTripsActivity : BaseActivity
    {
        /// <summary>
        /// Supplies the month arithmetic for both the picker's month list and the arrow moves.
        /// </summary>
        private DriverInfoManager manager;

        /// <summary>
        /// Month currently shown: it is formatted into each request and read by SetTripDates when a
        /// callback arrives.
        /// </summary>
        private DateTime selectedDate;

        private TripsViewModel tripsViewModel;

        private LinearLayoutManager layoutManager;

        private DriverInfoTripsAdapter adapter;

        private LocationPlate currentPlate;

        /// <summary>
        /// Last list returned by the trips request, handed to the adapter on success.
        /// </summary>
        private List<DriverTripItem> drivertrips;

        /// <summary>
        /// Months offered by the picker dialog, computed once in SetMonthsPicker from a year before
        /// today up to today; it is not recomputed while the screen lives.
        /// </summary>
        private IEnumerable<DateTime> dateArray;

        [InjectView(Resource.Id.recyclerView)]
        private RecyclerView recyclerView;

        [InjectView(Resource.Id.layoutCalendar)]
        private LinearLayout layoutCalendar;

        [InjectView(Resource.Id.lblDate)]
        private TextView lblDate;

        [InjectView(Resource.Id.beforeMonthNav)]
        private ImageView beforeMonthNav;

        [InjectView(Resource.Id.nextMonthNav)]
        private ImageView nextMonthNav;

        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_driver_info_list;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            // The caller must put the plate under SharedKeys.SelectedPlate as JSON; every fetch
            // uses the deserialized plate, and it is also passed on to the detail screen.
            var serializePlate = Intent.GetStringExtra(SharedKeys.SelectedPlate);

            currentPlate = JsonConvert.DeserializeObject<LocationPlate>(serializePlate);

            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.TripsAnalytics);

            manager = new DriverInfoManager();

            // Must be set before SetMonthsPicker, which builds the picker range from it.
            selectedDate = DateTime.Today;

            TitleBar = DriverInfoStrings.TripsMenu;

            SetMonthsPicker();

            SetRecyclerView();

            // InitViewModels must run before FetchTrips, which calls into tripsViewModel.
            InitViewModels();

            SetStateLayout();

            FetchTrips();
        }

        /// <summary>
        /// Every menu item, including the up arrow, acts as back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();

            return true;
        }

        private void SetMonthsPicker()
        {
            layoutCalendar.Click += LayoutCalendar_Click;

            beforeMonthNav.Click += BeforeMonthNav_Click;

            nextMonthNav.Click += NextMonthNav_Click;

            dateArray = manager.MonthsBetween(selectedDate.Date.AddYears(-1), selectedDate.Date);
        }

        private void InitViewModels()
        {
            tripsViewModel = GetViewModel(typeof(TripsViewModel)) as TripsViewModel;

            ViewModelManager.AddViewModel(tripsViewModel, TripsSuccess, TripsError);
        }

        private void SetStateLayout()
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_car);
        }

        private void FetchTrips()
        {
            // Progress stays visible until one of the callbacks replaces it with the content or
            // the empty state.
            stateLayout.ShowProgress();

            tripsViewModel.SetRequest(currentPlate.Device, currentPlate.PlateId,
                selectedDate.ToString(CommonStrings.RequestFormatYYYYMM));

            tripsViewModel.InitObserver();
        }

        private void SetRecyclerView()
        {
            layoutManager = new LinearLayoutManager(this);

            adapter = new DriverInfoTripsAdapter(this, new List<DriverTripItem>());

            // Set before SetAdapter, because RecyclerView rejects changing stable ids once the
            // adapter has registered observers.
            adapter.HasStableIds = true;

            adapter.ItemClick += Adapter_ItemClick;

            recyclerView.SetLayoutManager(layoutManager);

            recyclerView.SetAdapter(adapter);
        }

        private void UpdateRecyclerView()
        {
            adapter.UpdateData(drivertrips);
        }

        private void UpdateTrips(int monthsToMove)
        {
            // A new request goes out only when MoveMonths returns a different month, so a move
            // that leaves the month unchanged causes no reload.
            var value = manager.MoveMonths(monthsToMove, selectedDate);

            if (selectedDate != value)
            {
                selectedDate = value;

                FetchTrips();
            }
        }

        private void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyText(message);

            stateLayout.ShowEmpty();
        }

        private void SetTripDates()
        {
            var text = selectedDate.ToString(CommonStrings.DateFormatMMMMYYYY);

            // Capitalizes only the first character of the formatted month; the rest keeps the
            // formatter's casing.
            lblDate.Text = char.ToUpper(text[0]) + text.Substring(1);
        }

        private void LayoutCalendar_Click(object sender, EventArgs e)
        {
            var fragmentTransaction = SupportFragmentManager.BeginTransaction();

            // The dialog receives a copy of dateArray and the current month as its initial
            // selection.
            var dialogFragment = new MonthFilterDialogFragment("Seleccione una fecha", dateArray.ToList(), selectedDate);

            // A new dialog and subscription are created on each tap; the chosen month arrives in
            // DialogFragmentMonths_SelectedItem.
            dialogFragment.SelectedItem += DialogFragmentMonths_SelectedItem;

            dialogFragment.Show(fragmentTransaction, "dialog_fragment");
        }

        private void BeforeMonthNav_Click(object sender, EventArgs e)
        {
            UpdateTrips(-1);
        }

        private void NextMonthNav_Click(object sender, EventArgs e)
        {
            UpdateTrips(1);
        }

        private void DialogFragmentMonths_SelectedItem(object sender, DateTime e)
        {
            // Unlike the arrows, a picked month always refetches, even when it equals the current
            // one.
            selectedDate = e;

            FetchTrips();
        }

        private void Adapter_ItemClick(object sender, DriverTripItem e)
        {
            var bundle = new Bundle();

            // The trip and the plate travel to DriverInfoTripDetailActivity as JSON strings under
            // SharedKeys.DriverTrip and SharedKeys.SelectedPlate.
            var serializeTrip = JsonConvert.SerializeObject(e);

            var serializePlate = JsonConvert.SerializeObject(currentPlate);

            bundle.PutString(SharedKeys.DriverTrip, serializeTrip);

            bundle.PutString(SharedKeys.SelectedPlate, serializePlate);

            IntentHelper.Navigate(ActionType.Activity, typeof(DriverInfoTripDetailActivity), true, bundle);
        }

        private void TripsSuccess(BaseResponse<IEnumerable<DriverTripItem>> response)
        {
            // The label shows selectedDate as it stands when the response arrives.
            SetTripDates();

            // Copied into a list before being handed to the adapter.
            drivertrips = response.Data.ToList();

            UpdateRecyclerView();

            stateLayout.ShowContent();
        }

        private void TripsError(Exception exception)
        {
            SetTripDates();

            // The request's error message becomes the empty-state text under the car image set in
            // SetStateLayout.
            ShowEmptyState(exception.Message);
        }
    }
}
