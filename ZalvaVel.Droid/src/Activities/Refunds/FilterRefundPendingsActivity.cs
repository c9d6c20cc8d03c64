/*
 * Lets the user choose a refund state and a date range, then returns them to the calling activity
 * as a result. OnCreate reads the current state and both dates from the intent extras, fills the
 * labels, and hooks up the date fields and the apply button. It then loads the state options from
 * RefundStateFilterFactory and marks the one matching the incoming state. Picking one date adjusts
 * the other to keep roughly a one-month window, and a new start never yields an end later than
 * now. Apply returns the selected value and both dates with Result.Ok, but only when a network
 * connection is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Refunds;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class FilterRefundPendingsActivity : BaseActivity
    {
        private FilterItemsRefundPendingsAdapter adapter;
        private List<RefundFilterItem> listRefundFilterItem;
        /// <summary>
        /// The option currently marked as selected; its Value is what apply returns.
        /// </summary>
        private RefundFilterItem filterItem;
        private string stateRefund;
        private DateTime dateStartSelected;
        private DateTime dateEndSelected;
        private const string startDate = "startDate";
        private const string endDate = "endDate";
        /// <summary>
        /// Offsets for the date window: one month forward from a new start, one month back from a
        /// new end, and a 30-day limit on the range.
        /// </summary>
        private const int one = 1;
        private const int negativeOne = -1;
        private const int thirty = 30;
        private const string formatDate = "D";
        [InjectView(Resource.Id.textViewTitleFilter)]
        private TextView textViewTitleFilter;

        [InjectView(Resource.Id.textViewTitleFilterDate)]
        private TextView textViewTitleFilterDate;

        [InjectView(Resource.Id.textViewDescriptionFilterDate)]
        private TextView textViewDescriptionFilterDate;

        [InjectView(Resource.Id.editTextStartDateValue)]
        private EditText editTextStartDateValue;

        [InjectView(Resource.Id.editTextEndDateValue)]
        private EditText editTextEndDateValue;

        [InjectView(Resource.Id.buttonApplyFilter)]
        private Button buttonApplyFilter;

        [InjectView(Resource.Id.recyclerViewItemsFilter)]
        private RecyclerView recyclerViewItemsFilter;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_filter_refund_pendings;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            stateRefund = Intent.GetStringExtra(SharedKeys.FilterStateRefund);
            // Both date extras must be present, since DateTime.Parse throws on null. They are read
            // in the same form that ButtonApplyFilter_Click writes them.
            dateStartSelected = DateTime.Parse(Intent.GetStringExtra(SharedKeys.FilterDateStartRefund));
            dateEndSelected = DateTime.Parse(Intent.GetStringExtra(SharedKeys.FilterDateEndRefund));
            SetLabels();
            FetchRefundFilterSelection();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            this.OnBackPressed();
            return true;
        }

        private void SetLabels()
        {
            TitleBar = RefundStrings.Filters;
            textViewTitleFilter.Text = RefundStrings.State;
            textViewTitleFilterDate.Text = RefundStrings.DateOfRefund;
            textViewDescriptionFilterDate.Text = RefundStrings.RefundFilterDescription;
            buttonApplyFilter.Text = MobilityStrings.Apply;
            editTextStartDateValue.Text = dateStartSelected.ToString(formatDate);
            editTextEndDateValue.Text = dateEndSelected.ToString(formatDate);
            editTextStartDateValue.Click += (sender, args) => OnDateServiceFieldClick(sender, args, startDate);
            editTextEndDateValue.Click += (sender, args) => OnDateServiceFieldClick(sender, args, endDate);
            buttonApplyFilter.Click += ButtonApplyFilter_Click;
            SetRecyclerParams();
        }

        private void UpdateEditTextDate()
        {
            editTextStartDateValue.Text = dateStartSelected.Date.ToString(formatDate);
            editTextEndDateValue.Text = dateEndSelected.Date.ToString(formatDate);
        }

        private void SetRecyclerParams()
        {
            adapter = new FilterItemsRefundPendingsAdapter(this);
            adapter.OnItemClick += Adapter_OnItemClick;
            recyclerViewItemsFilter.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewItemsFilter.SetAdapter(adapter);
            recyclerViewItemsFilter.NestedScrollingEnabled = false;
        }

        /// <summary>
        /// Clears every option, then selects each one whose Title equals title or whose Value
        /// equals value. If several match, filterItem ends on the last one. The updated list is
        /// then pushed to the adapter.
        /// </summary>
        private void InitItemsFilter(string title, string value)
        {
            foreach (var refundFilter in listRefundFilterItem)
            {
                refundFilter.Selected = false;
                if (title.Equals(refundFilter.Title) || value.Equals(refundFilter.Value))
                {
                    refundFilter.Selected = true;
                    filterItem = refundFilter;
                }
            }
            adapter.UpdateData(listRefundFilterItem);
        }

        private void FetchRefundFilterSelection()
        {
            var factory = new RefundStateFilterFactory();
            IEnumerable<RefundFilterItem> refundFilterItems = factory.CreateFactory().ToList();
            listRefundFilterItem = refundFilterItems.ToList();
            // An empty title makes matching go by the incoming state value alone, unless some
            // option's Title is itself empty.
            InitItemsFilter(string.Empty, stateRefund);
        }

        private void ButtonApplyFilter_Click(object sender, EventArgs e)
        {
            // Without a connection a toast is shown, and the activity stays open with its choices.
            if (IsNetworkConnected())
            {
                Intent myIntent = new Intent();
                myIntent.PutExtra(SharedKeys.FilterRefundPendings, filterItem.Value);
                // Dates go back in the default ToString form, which OnCreate reads with
                // DateTime.Parse.
                myIntent.PutExtra(SharedKeys.FilterDateStartRefund, dateStartSelected.ToString());
                myIntent.PutExtra(SharedKeys.FilterDateEndRefund, dateEndSelected.ToString());
                SetResult(Result.Ok, myIntent);
                Finish();
            }
            else
            {
                ShowToast(CommonStrings.NoInternetConnection);
            }
        }

        private void OnDateServiceFieldClick(object sender, EventArgs args, string typeDate)
        {
            // Opens the date dialog on the current value of the tapped field, passing DateTime's
            // default value and the current time as the other two arguments.
            var fragmentDialog = typeDate.Equals(startDate) ? DateDialogFragment.NewInstance(dateStartSelected, default(DateTime), DateTime.Now) : DateDialogFragment.NewInstance(dateEndSelected, default(DateTime), DateTime.Now);
            // The lambda captures which field was tapped, so the callback knows whether to update
            // the start or the end.
            fragmentDialog.OnSelectedDate += (a, dateDialog) => DateDialog_OnSelectedDate(a, dateDialog, typeDate);
            fragmentDialog.Show(SupportFragmentManager, null);
        }

        private void DateDialog_OnSelectedDate(object sender, DateTime dateTime, string typeDate)
        {
            DateTime now = DateTime.Now;
            // The picked date gets the current time of day added, so comparisons with now and with
            // the other date include the time.
            var dateSelected = dateTime.Add(DateTime.Now.TimeOfDay);
            switch (typeDate)
            {
                case startDate:
                    dateStartSelected = dateSelected;
                    // A new start moves the end one month later, capped at now. For example, a
                    // start ten days ago gives an end about three weeks ahead, so the end becomes
                    // now.
                    dateEndSelected = dateStartSelected.AddMonths(one);
                    if (dateEndSelected >= now)
                    {
                        dateEndSelected = now;
                    }
                    UpdateEditTextDate();
                    break;

                case endDate:
                    dateEndSelected = dateSelected;
                    var countDays = (dateEndSelected - dateStartSelected).TotalDays;
                    // The start moves to one month before the end when the end is not after it or
                    // the range exceeds 30 days. For example, an end 45 days after the start gives
                    // countDays 45 and resets the start, while ranges of up to 30 days keep it.
                    if (dateEndSelected <= dateStartSelected || countDays > thirty)
                    {
                        dateStartSelected = dateEndSelected.AddMonths(negativeOne);
                    }
                    UpdateEditTextDate();
                    break;
            }
        }

        private void Adapter_OnItemClick(object sender, RefundFilterItem e)
        {
            // A tapped option is matched by both title and value, so it becomes the single
            // selected one unless other options share either.
            InitItemsFilter(e.Title, e.Value);
        }
    }
}
