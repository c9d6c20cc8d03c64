/*
 * Shows the details of one vehicle policy: its number, plate, validity dates, driver count, days
 * travelled, total distance, status and a list of drivers. OnCreate binds the views and reads the
 * policy and its transactions as JSON from the launching Intent, then passes those transactions to
 * FetchTransactionsSuccess just as if a view model had returned them. If there are transactions,
 * the first one's effective date drives a detail request; otherwise today's date does and the
 * billing-range field is disabled. Every detail result, success or error, ends in LoadContent,
 * which renders whatever vehiclePolicyResponse holds at that moment. OnRestart runs the
 * transaction fetch again, which re-enters the same path.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.OS;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Adapters.Policy;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.ViewModels.Policy;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using System;
using System.Linq;
using Android.Runtime;
using ZalvaVel.Core.Business.Helpers;
using Android.Graphics.Drawables;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Policy
{
    /// <summary>
    /// Portrait is fixed, and SingleTop reuses this instance instead of stacking a new one when it
    /// is launched while already at the top of the task.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class VehiclePolicyDetailActivity : BaseActivity
    {
        PolicyDriverAdapter policyDriverAdapter;
        private List<Driver> drivers;
        PolicyHelper policyHelper;
        /// <summary>
        /// Starts as the policy passed in the Intent and is replaced by each successful detail
        /// response; the fetches, LoadContent and the driver click all read it.
        /// </summary>
        private VehiclePolicyResponse vehiclePolicyResponse;
        private string policyNumber;
        private FetchTransactionsPolicyViewModel fetchTransactionsPolicyViewModel;
        private SpinnerAdapter spinnerAdapter;
        /// <summary>
        /// Spinner items and bottom-sheet items are built from this sequence in its own order, so
        /// their positions index straight back into it.
        /// </summary>
        private IEnumerable<TransactionsPolicyResponse> transactionsPolicyResponses;
        /// <summary>
        /// Set to the first transaction in SetTransactionsDate, then changed by a spinner selection
        /// or a bottom-sheet pick.
        /// </summary>
        private TransactionsPolicyResponse transactionSelected;
        private VehiclePolicyDetailViewModel vehiclePolicyDetailViewModel;
        private BaseResponse<IEnumerable<TransactionsPolicyResponse>> transactionsResponse;
        /// <summary>
        /// Joins the effective and expiration dates, each already formatted, with " - " between
        /// them.
        /// </summary>
        const string formatDatesConst = "{0} - {1}";
        const int zero = 0;

        /// <summary>
        /// Switches between the progress view, shown while a request runs, and the content view,
        /// shown by LoadContent.
        /// </summary>
        [InjectView(Resource.Id.state_layout_activity_vehicle_policy_detail)] ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout stateLayout;
        [InjectView(Resource.Id.text_view_title_vehicle_policy_detail)] TextView textViewTitle;
        [InjectView(Resource.Id.text_view_description_vehicle_policy_detail)] TextView textViewDescription;
        [InjectView(Resource.Id.text_view_plan_title_vehicle_policy_detail)] TextView textViewPlanTitle;
        [InjectView(Resource.Id.text_input_billing_range_policy_detail)] Android.Support.Design.Widget.TextInputLayout textInputBillingRange;
        [InjectView(Resource.Id.edit_text_billing_range_policy_detail)] EditText editTextBillingRange;
        [InjectView(Resource.Id.spinner_billing_range_policy_detail)] Spinner spinnerBillingRange;
        [InjectView(Resource.Id.text_view_number_policy_identified_detail)] TextView textViewTextNumberPolicy;
        [InjectView(Resource.Id.text_view_number_policy_vehicle_policy_detail)] TextView textViewNumberPolicy;
        [InjectView(Resource.Id.text_view_plate_policy_identified_detail)] TextView textViewTextPlate;
        [InjectView(Resource.Id.text_view_plate_vehicle_policy_detail)] TextView textViewPlate;
        [InjectView(Resource.Id.text_view_start_date_policy_identified_detail)] TextView textViewTextStartDate;
        [InjectView(Resource.Id.text_view_start_date_vehicle_policy_detail)] TextView textViewStartDate;
        [InjectView(Resource.Id.text_view_end_date_policy_identified_detail)] TextView textViewTextEndDate;
        [InjectView(Resource.Id.text_view_end_date_vehicle_policy_detail)] TextView textViewEndDate;
        [InjectView(Resource.Id.text_view_number_drivers_policy_identified_detail)] TextView textViewTextDrivers;
        [InjectView(Resource.Id.text_view_number_drivers_vehicle_policy_detail)] TextView textViewNumberDrivers;
        [InjectView(Resource.Id.text_view_days_traveled_policy_identified_detail)] TextView textViewTextDaysTraveled;
        [InjectView(Resource.Id.text_view_days_traveled_vehicle_policy_detail)] TextView textViewDaysTraveled;
        [InjectView(Resource.Id.text_view_total_travel_policy_identified_detail)] TextView textViewTextTotalTravel;
        [InjectView(Resource.Id.text_view_total_travel_vehicle_policy_detail)] TextView textViewTotalTravel;
        [InjectView(Resource.Id.image_view_policy_status_policy_detail)] ImageView imageViewStatus;
        [InjectView(Resource.Id.text_view_policy_status_policy_detail)] TextView textViewStatus;
        [InjectView(Resource.Id.text_view_list_drivers_policy_identified_detail)] TextView textViewTextListDrivers;
        [InjectView(Resource.Id.recycler_view_drivers_policy_detail)] RecyclerView recyclerViewDrivers;
        [InjectView(Resource.Id.button_add_driver_policy_detail)] CustomComponents.UI.CenterDrawableButton buttonAddDriver;
        [InjectView(Resource.Id.text_view_info)] TextView textViewTextInfo;
        [InjectView(Resource.Id.button_see_configurattion)] Button buttonSeeConfiguration;
        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.layout_vehicle_policy_detail;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // SetupViews must run before FetchContentIntent, because the fetch chain writes to
            // injected views such as editTextBillingRange and stateLayout.
            base.OnCreate(savedInstanceState);
            // Created here because LoadContent uses it for the distance, the status text and the
            // status colour.
            policyHelper = new PolicyHelper();
            SetupViews();
            FetchContentIntent();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // Runs when the activity comes back from being stopped, for example after returning
            // from a screen it opened, and reloads the transactions and then the details.
            FetchTransactionsPolicy();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the up arrow, is handled as a back press.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            // ClearTop brings an existing PolicyActivity forward and removes the activities above
            // it; Finish then closes this screen.
            List < ActivityFlags> flags = new List<ActivityFlags>() { ActivityFlags.ClearTop };
            IntentHelper.Navigate(ActionType.Activity, typeof(PolicyActivity), null, flags);
            Finish();
        }

        private void SetupViews()
        {
            Cheeseknife.Inject(this);
            Title = PolicyStrings.DetailsPolicy;
            textViewTitle.Text = PolicyStrings.VehiclePolicyUseTitle;
            textViewDescription.Text = PolicyStrings.VehiclePolicyUseDescription;
            textViewPlanTitle.Text = PolicyStrings.PlanDetails;
            textInputBillingRange.Hint = PolicyStrings.BillingRangePolicy;
            textViewTextNumberPolicy.Text = PolicyStrings.PolicyNumber;
            textViewTextPlate.Text = PolicyStrings.PolicyPlate;
            textViewTextStartDate.Text = PolicyStrings.PolicyStartDate;
            textViewTextEndDate.Text = PolicyStrings.PolicyEndDate;
            textViewTextDrivers.Text = PolicyStrings.PolicyDrivers;
            textViewTextDaysTraveled.Text = PolicyStrings.PolicyDaysTraveled;
            textViewTextTotalTravel.Text = PolicyStrings.TotalTravel;
            textViewTextListDrivers.Text = PolicyStrings.ListDrivers;
            buttonAddDriver.Text = PolicyStrings.AddDriver;
            // This is the only click subscribed by hand; the billing-range field and the help
            // button are wired through InjectOnClick attributes.
            buttonAddDriver.Click += AddDriverButton_Click;
            textViewTextInfo.Text = PolicyStrings.PolicyDetailInfo;
            buttonSeeConfiguration.Text = PolicyStrings.SeeHelpPolicy;
            // Assigning the property replaces any other paint flags the button had, leaving only
            // the underline.
            buttonSeeConfiguration.PaintFlags = PaintFlags.UnderlineText;
        }

        private void FetchContentIntent()
        {
            string contentPolicy = Intent.GetStringExtra(SharedKeys.ContentBundle);
            vehiclePolicyResponse = JsonConvert.DeserializeObject<VehiclePolicyResponse>(contentPolicy);
            string transactionsPolicy = Intent.GetStringExtra(SharedKeys.TransactionsPolicy);
            transactionsResponse = JsonConvert.DeserializeObject<BaseResponse<IEnumerable<TransactionsPolicyResponse>>>(transactionsPolicy);
            // response.Data must not be null here, because FetchTransactionsSuccess calls Any on
            // it.
            FetchTransactionsSuccess(transactionsResponse);
        }

        private void SetDriversToRecycler(List<Driver> drivers, VehiclePolicyResponse vehiclePolicyResponse)
        {
            policyDriverAdapter = new PolicyDriverAdapter(this, drivers, vehiclePolicyResponse);
            policyDriverAdapter.OnItemClick += Adapter_OnItemClick;
            // Turning off nested scrolling keeps the list from scrolling by itself inside the
            // page.
            recyclerViewDrivers.NestedScrollingEnabled = false;
            recyclerViewDrivers.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewDrivers.SetAdapter(policyDriverAdapter);
        }

        private void LoadContent()
        {
            // Cached for AddDriverButton_Click, so it stays unset until LoadContent has run once.
            policyNumber = vehiclePolicyResponse.Policy.PolicyNumber;
            textViewNumberPolicy.Text = policyNumber;
            textViewPlate.Text = vehiclePolicyResponse.Policy.Plate;
            // The dates use their type's default ToString, not the yyyyMMdd format used for the
            // billing range.
            textViewStartDate.Text = vehiclePolicyResponse.Policy.VigencyStartDate.ToString();
            textViewEndDate.Text = vehiclePolicyResponse.Policy.VigencyEndDate.ToString();
            textViewNumberDrivers.Text = vehiclePolicyResponse.Policy.Drivers.ToString();
            textViewDaysTraveled.Text = string.Format(PolicyStrings.PolicyDaysTraveledValue, vehiclePolicyResponse.Policy.DaysTravelled);
            textViewTotalTravel.Text = string.Format(PolicyStrings.TotalTravelValue, policyHelper.GetTotalDistanceForVehiclePolicy(vehiclePolicyResponse));
            // The same colour string tints both the icon and the status text; Color.ParseColor
            // rejects a string it cannot read.
            imageViewStatus.SetColorFilter(Color.ParseColor(policyHelper.GetStateColorInfoPolicyDetail(vehiclePolicyResponse.Policy.State)));
            textViewStatus.Text = policyHelper.GetStateInfoPolicyDetail(vehiclePolicyResponse.Policy.State);
            textViewStatus.SetTextColor(Color.ParseColor(policyHelper.GetStateColorInfoPolicyDetail(vehiclePolicyResponse.Policy.State)));
            // Kept so Adapter_OnItemClick can map a clicked position to a driver.
            drivers = vehiclePolicyResponse.Drivers;
            SetDriversToRecycler(drivers, vehiclePolicyResponse);
            stateLayout.ShowContent();
        }

        private void FetchTransactionsPolicy()
        {
            // A view model is fetched and registered with its callbacks on every call; the
            // progress view shows before SetRequest and InitObserver start the request.
            fetchTransactionsPolicyViewModel = GetViewModel(typeof(FetchTransactionsPolicyViewModel)) as FetchTransactionsPolicyViewModel;
            ViewModelManager.AddViewModel(fetchTransactionsPolicyViewModel, FetchTransactionsSuccess, FetchTransactionsError);
            stateLayout.ShowProgress();
            fetchTransactionsPolicyViewModel.SetRequest(vehiclePolicyResponse.Policy.PolicyNumber);
            fetchTransactionsPolicyViewModel.InitObserver();
        }

        private void FetchDetailPolicy(string effectiveDate)
        {
            // The incoming string is parsed with DateTime.Parse, which throws FormatException on
            // text it cannot read, and is then sent in DateFormatyyyyMMdd form with the current
            // policy number.
            DateTime date = DateTime.Parse(effectiveDate);
            vehiclePolicyDetailViewModel = GetViewModel(typeof(VehiclePolicyDetailViewModel)) as VehiclePolicyDetailViewModel;
            ViewModelManager.AddViewModel(vehiclePolicyDetailViewModel, PolicyDetailSuccess, PolicyDetailError);
            stateLayout.ShowProgress();
            vehiclePolicyDetailViewModel.SetRequest(vehiclePolicyResponse.Policy.PolicyNumber, date.ToString(CommonStrings.DateFormatyyyyMMdd));
            vehiclePolicyDetailViewModel.InitObserver();
        }

        private void SetTransactionsDate()
        {
            // Each call adds another ItemSelected handler to the spinner.
            spinnerAdapter = new SpinnerAdapter(this, DatesToSpinnerItems());
            spinnerBillingRange.Adapter = spinnerAdapter;
            spinnerBillingRange.ItemSelected += BillingRangeSpinner_ItemSelected;
            // The field shows the range of the first transaction, which is also the one
            // FetchTransactionsSuccess uses for the detail request.
            editTextBillingRange.Text = FormatDates(transactionsPolicyResponses.ToList().First().EffectiveDate, transactionsPolicyResponses.ToList().First().ExpirationDate);
            transactionSelected = transactionsPolicyResponses.ToList().First();
        }

        private List<SpinnerItem> DatesToSpinnerItems()
        {
            List<SpinnerItem> spinnerItems = new List<SpinnerItem>();
            foreach (var item in transactionsPolicyResponses)
            {
                string format = FormatDates(item.EffectiveDate, item.ExpirationDate);
                // Id keeps the effective date string exactly as received; only Title is
                // reformatted.
                spinnerItems.Add(new SpinnerItem() { Id = item.EffectiveDate, Title = format });
            }
            return spinnerItems;
        }

        private string FormatDates(string effectiveDate, string expirationDate)
        {
            DateTime effectiveDateTime = DateTime.Parse(effectiveDate);
            DateTime expirationDateTime = DateTime.Parse(expirationDate);
            // Both inputs pass through DateTime.Parse, so each must be a date string it accepts,
            // and the result is "<effective> - <expiration>" in DateFormatyyyyMMdd.
            return string.Format(formatDatesConst, effectiveDateTime.ToString(CommonStrings.DateFormatyyyyMMdd), expirationDateTime.ToString(CommonStrings.DateFormatyyyyMMdd));
        }

        private void ReloadFetchDetailPolicy()
        {
            // Today's date is formatted here and parsed again in FetchDetailPolicy. The field is
            // disabled because there are no transactions to pick a range from.
            FetchDetailPolicy(DateTime.Now.ToString(CommonStrings.DateFormatyyyyMMdd));
            editTextBillingRange.Enabled = false;
        }

        private void Adapter_OnItemClick(object sender, int position)
        {
            // position indexes the drivers list that LoadContent handed to the adapter.
            Driver driver = drivers.ElementAt(position);
            Bundle bundle = new Bundle();
            string driverJson = JsonConvert.SerializeObject(driver);
            // The whole current policy goes along under AutoPolicy, together with the driver under
            // ContentBundle.
            string autoPolicyJson = JsonConvert.SerializeObject(vehiclePolicyResponse);
            bundle.PutString(SharedKeys.ContentBundle, driverJson);
            bundle.PutString(SharedKeys.AutoPolicy, autoPolicyJson);
            IntentHelper.Navigate(ActionType.Activity, typeof(DriverPolicyDetailActivity), bundle);
        }

        private void AddDriverButton_Click(object sender, System.EventArgs e)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.PolicyNumber, policyNumber);
            IntentHelper.Navigate(ActionType.Activity, typeof(AddDriverPolicyFormActivity), bundle);
        }

        private void BillingRangeSpinner_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            // This only records the choice; unlike a bottom-sheet pick, it does not request new
            // details.
            transactionSelected = transactionsPolicyResponses.ElementAt(e.Position);
        }

        [InjectOnClick(Resource.Id.edit_text_billing_range_policy_detail)]
        void OnDocumentSelectionClick(object sender, System.EventArgs args)
        {
            // Items follow transactionsPolicyResponses in order, so the index the sheet returns
            // selects the same transaction in RecyclerBottomSheet_OnItemClick.
            List<SelectionListItem> selectionListItems = transactionsPolicyResponses.ToList().ConvertAll(x => new SelectionListItem
            { Id = x.EffectiveDate, Title = FormatDates(x.EffectiveDate, x.ExpirationDate) });
            CommonRecyclerBottomSheetFragment commonRecyclerBottomSheetFragment = CommonRecyclerBottomSheetFragment.NewInstance(PolicyStrings.SelectBillingRangePolicy, selectionListItems);
            commonRecyclerBottomSheetFragment.OnItemClick += RecyclerBottomSheet_OnItemClick;
            commonRecyclerBottomSheetFragment.Show(SupportFragmentManager, null);
        }

        private void RecyclerBottomSheet_OnItemClick(object sender, int e)
        {
            transactionSelected = transactionsPolicyResponses.ElementAt(e);
            editTextBillingRange.Text = FormatDates(transactionSelected.EffectiveDate, transactionSelected.ExpirationDate);
            // A pick updates the field at once and then requests the details for that range's
            // effective date, which replaces vehiclePolicyResponse on success.
            FetchDetailPolicy(transactionSelected.EffectiveDate);
        }

        [InjectOnClick(Resource.Id.button_see_configurattion)]
        public void ButtonSeeConfiguration_OnClik(object sender, System.EventArgs e)
        {
            // The help page opens through an ACTION_VIEW intent only when a connection is
            // reported; otherwise a long toast is shown.
            if (IsNetworkConnected())
            {
                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(PolicyStrings.SeeConfigurationZendriveUrl));
                StartActivity(intent);
            }
            else
            {
                Toast.MakeText(this, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
            }
        }

        private void FetchTransactionsSuccess(BaseResponse<IEnumerable<TransactionsPolicyResponse>> response)
        {
            // With no transactions, the flow falls back to a detail request for today's date.
            if (response.Data.Any())
            {
                transactionsPolicyResponses = response.Data;
                SetTransactionsDate();
                // Details are loaded for the first transaction, matching the range the field
                // shows.
                FetchDetailPolicy(transactionsPolicyResponses.ToList().First().EffectiveDate);
            }
            else
            {
                ReloadFetchDetailPolicy();
            }
        }

        private void FetchTransactionsError(Exception exception)
        {
            // A failed transaction fetch takes the same today's-date path as an empty result.
            ReloadFetchDetailPolicy();
        }

        private void PolicyDetailSuccess(BaseResponse<VehiclePoliciesResponse> response)
        {
            // Only the first returned policy is used, and it becomes the source for later fetches
            // and navigation.
            vehiclePolicyResponse = response.Data.VehiclePolicies[0] ;
            LoadContent();
        }

        private void PolicyDetailError(Exception exception)
        {
            // On error the screen renders the policy it already holds, which is either the one
            // from the Intent or the last successful response.
            LoadContent();
        }
    }
}
