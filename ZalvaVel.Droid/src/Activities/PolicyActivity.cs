/*
 * Shows the insurance policy of a stored plate: plan name, remaining months, a validity progress
 * bar, expiry, status and coverages, plus a bottom sheet to switch plates. Loading runs as a chain
 * of three requests. FetchPolicy gets the policy, PolicySuccess asks for its transactions, and
 * FetchTransactionsSuccess picks the current transaction and requests the vehicle policy detail by
 * its effective date. Every outcome of the last two steps ends in LoadContent, so the policy shows
 * even when the details fail; only a detail success reveals the button that opens
 * VehiclePolicyDetailActivity. A failure of the first request shows an empty state with the error
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Policy;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Policy;
using View = Android.Views.View;

namespace ZalvaVel.Droid.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class PolicyActivity : BaseActivity
    {
        private PreferenceManager preferenceManager;

        private PolicyViewModel policyViewModel;

        private PolicyCoverageAdapter adapter;

        private AssistancePlatesBottomSheetFragment platesBottomSheet;

        private VehiclePolicyDetailViewModel vehiclePolicyDetailViewModel;

        /// <summary>
        /// Policy from the first request; the later requests and LoadContent read its number and
        /// fields, so it must be set before those steps run.
        /// </summary>
        private PolicyInfo policyInfo;

        /// <summary>
        /// First vehicle policy of the detail response, sent to the details screen.
        /// </summary>
        private VehiclePolicyResponse vehiclePolicyResponse;

        private FetchTransactionsPolicyViewModel fetchTransactionsPolicyViewModel;

        private PolicyHelper policyHelper;

        /// <summary>
        /// Whole transactions response, kept so it can be passed to the details screen along with
        /// the detail.
        /// </summary>
        private BaseResponse<IEnumerable<TransactionsPolicyResponse>> transactionsResponse;

        /// <summary>
        /// Index of the vehicle policy taken from the detail response.
        /// </summary>
        private const int zero = 0;

        [InjectView(Resource.Id.toolbarLabel)]
        private TextView toolbarLabel;

        [InjectView(Resource.Id.toolbarText)]
        private TextView toolbarText;

        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.recyclerView)]
        private RecyclerView recyclerView;

        [InjectView(Resource.Id.dataPolicyText)]
        private TextView dataPolicyText;

        [InjectView(Resource.Id.dataPolicyValue)]
        private TextView dataPolicyValue;

        [InjectView(Resource.Id.remainingMonthsText)]
        private TextView remainingMonthsText;

        [InjectView(Resource.Id.remainingMonthsValue)]
        private TextView remainingMonthsValue;

        [InjectView(Resource.Id.policyStateProgressBar)]
        private ProgressBar policyStateProgressBar;

        [InjectView(Resource.Id.expiresText)]
        private TextView expiresText;

        [InjectView(Resource.Id.expirationDate)]
        private TextView expirationDate;

        [InjectView(Resource.Id.policyStateIcon)]
        private ImageView policyStateIcon;

        [InjectView(Resource.Id.policyStateText)]
        private TextView policyStateText;

        [InjectView(Resource.Id.dataCoverageText)]
        private TextView dataCoverageText;

        [InjectView(Resource.Id.buttonSeeDetailsPolicy)]
        private Button buttonSeeDetailsPolicy;

        [InjectView(Resource.Id.cardViewInfoPolicyCoverage)]
        private CardView cardViewInfoPolicyCoverage;

        [InjectView(Resource.Id.toolbarContainer)]
        private LinearLayout toolbarContainer;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_policy;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            preferenceManager = new PreferenceManager();

            policyHelper = new PolicyHelper();

            policyViewModel = GetViewModel(typeof(PolicyViewModel)) as PolicyViewModel;

            // A null or empty stored plate skips setup and fetching: the toolbar labels are hidden
            // and the empty state shows the no-plan message through the same handler used for
            // bottom-sheet errors.
            var currentPlate = preferenceManager.RetrievePlate();

            if (!string.IsNullOrEmpty(currentPlate))
            {
                SetToolbar();

                SetLabels();

                SetRecyclerView();

                SetBottomSheet();

                FetchPolicy(currentPlate);
            }
            else
            {
                toolbarText.Visibility = ViewStates.Gone;

                toolbarLabel.Visibility = ViewStates.Gone;

                PlatesBottomSheet_OnErrorMessage(this, MobilityStrings.YouDontHaveAMobilityPlan);
            }

            // The tracking transaction starts on every creation, whichever branch ran; it is
            // stopped in OnOptionsItemSelected.
            AXATrackingEvents.StartTransaction("POLICYTRANSACTION");
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Every menu item, including up, stops the tracking transaction and then goes back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            AXATrackingEvents.StopTransaction("POLICYTRANSACTION");

            OnBackPressed();

            return true;
        }

        private void SetToolbar()
        {
            TitleBar = string.Empty;

            toolbarLabel.Text = CommonStrings.Plates;
        }

        private void SetLabels()
        {
            dataPolicyText.Text = PolicyStrings.DataTitle;

            remainingMonthsText.Text = PolicyStrings.RemainingDaysTitle;

            expiresText.Text = PolicyStrings.ExpirationTitle;

            dataCoverageText.Text = PolicyStrings.CoverageTitle;

            buttonSeeDetailsPolicy.Text = PolicyStrings.SeeDetails;

            // The coverage info card starts hidden, and nothing in this class shows it again.
            cardViewInfoPolicyCoverage.Visibility = ViewStates.Gone;
        }

        private void SetRecyclerView()
        {
            adapter = new PolicyCoverageAdapter(this);

            // Turning off focus keeps the list from taking focus when it fills, and turning off
            // nested scrolling stops it from scrolling on its own.
            recyclerView.Focusable = false;

            recyclerView.FocusableInTouchMode = false;

            recyclerView.NestedScrollingEnabled = false;

            recyclerView.SetLayoutManager(new LinearLayoutManager(this));

            recyclerView.AddItemDecoration(new FullDividerItemDecoration(this));

            recyclerView.SetAdapter(adapter);
        }

        private void SetBottomSheet()
        {
            platesBottomSheet = AssistancePlatesBottomSheetFragment.NewInstance();

            // Picking a plate in the sheet restarts the whole load chain for that plate; errors
            // from the sheet go to the same empty state.
            platesBottomSheet.OnItemClick += PlatesBottomSheet_OnItemClick;

            platesBottomSheet.OnErrorMessage += PlatesBottomSheet_OnErrorMessage;
        }

        private void FetchPolicy(string currentPlate)
        {
            // Runs again for each plate picked, so the view model is registered once per fetch.
            ViewModelManager.AddViewModel(policyViewModel,
                PolicySuccess, PolicyError);

            toolbarText.Text = currentPlate;

            // The plate selector is disabled while the chain runs; LoadContent or the error
            // handler enables it again.
            toolbarContainer.Enabled = false;

            stateLayout.ShowProgress();

            policyViewModel.SetRequest(currentPlate);

            policyViewModel.InitObserver();
        }

        private void LoadContent(PolicyInfo policyInfo)
        {
            // Needs policyInfo and its PolicyStatus to be set. The progress bar runs from 0 to
            // MaxMonths, filled up to DifferenceMonths; for example, Max 12 and Progress 4 fills a
            // third.
            adapter.UpdateData(policyInfo.Coverages);
            dataPolicyValue.Text = policyInfo.PlanName;
            remainingMonthsValue.Text = policyInfo.RemainingMonths.ToString();
            policyStateProgressBar.Max = policyInfo.MaxMonths;
            policyStateProgressBar.Progress = policyInfo.DifferenceMonths;

            ProgressByVersion(policyInfo.PolicyStatus.ProgressBarHexColor);

            expirationDate.Text = policyInfo.EndDate;
            // Color.ParseColor throws on a string it cannot parse, so the status colors must be in
            // a form such as "#RRGGBB".
            policyStateIcon.SetColorFilter(Color.ParseColor(policyInfo.PolicyStatus.VigencyTitleColor));
            policyStateText.Text = policyInfo.PolicyStatus.VigencyTitle;
            policyStateText.SetTextColor(Color.ParseColor(policyInfo.PolicyStatus.VigencyTitleColor));

            toolbarContainer.Enabled = true;

            stateLayout.ShowContent();
        }

        private void ProgressByVersion(string color)
        {
            // Up to Lollipop, the progress drawable is mutated so the filter does not change other
            // drawables that share its state, then tinted with Lighten; later versions use a tint
            // list instead.
            if (Build.VERSION.SdkInt <= BuildVersionCodes.Lollipop)
            {
                var drawable = policyStateProgressBar.ProgressDrawable.Mutate();

                drawable.SetColorFilter(Color.ParseColor(color), PorterDuff.Mode.Lighten);

                policyStateProgressBar.ProgressDrawable = drawable;

                return;
            }

            policyStateProgressBar.ProgressTintList = Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor(color));
        }

        /// <summary>
        /// Bound by Cheeseknife.Inject in OnCreate; opens the plate sheet.
        /// </summary>
        [InjectOnClick(Resource.Id.toolbarContainer)]
        private void OnToolbarClick(object sender, EventArgs args)
        {
            platesBottomSheet.Show(SupportFragmentManager, null);
        }

        private void PlatesBottomSheet_OnItemClick(object sender, string plate)
        {
            FetchPolicy(plate);
        }

        private void PlatesBottomSheet_OnErrorMessage(object sender, string message)
        {
            // Re-enables the plate selector so another plate can be tried after an error.
            toolbarContainer.Enabled = true;

            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_mobility);

            stateLayout.SetEmptyText(message);

            stateLayout.ShowEmpty();
        }

        private void FetchDetailPolicy(string effectiveDate)
        {
            // DateTime.Parse reads the effective date with the current culture and throws if it
            // cannot; the date is then reformatted with CommonStrings.DateFormatyyyyMMdd for the
            // request.
            var formatDate = DateTime.Parse(effectiveDate);

            // A view model is fetched and registered on every call, as in FetchPolicy.
            vehiclePolicyDetailViewModel = GetViewModel(typeof(VehiclePolicyDetailViewModel)) as VehiclePolicyDetailViewModel;

            ViewModelManager.AddViewModel(vehiclePolicyDetailViewModel,
                PolicyDetailSuccess, PolicyDetailError);

            stateLayout.ShowProgress();

            // Combines the policy number from the first request with the current transaction's
            // date.
            vehiclePolicyDetailViewModel.SetRequest(
                policyInfo.PolicyNumber,
                formatDate.ToString(CommonStrings.DateFormatyyyyMMdd));

            vehiclePolicyDetailViewModel.InitObserver();
        }

        private void SeeDetailsButton_Click(object sender, EventArgs e)
        {
            // This handler is attached only in PolicyDetailSuccess, so vehiclePolicyResponse and
            // transactionsResponse are both set by the time it runs; both go to the next screen as
            // JSON strings.
            var bundle = new Bundle();

            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(vehiclePolicyResponse));
            bundle.PutString(SharedKeys.TransactionsPolicy, JsonConvert.SerializeObject(transactionsResponse));

            IntentHelper.Navigate(ActionType.Activity, typeof(VehiclePolicyDetailActivity), bundle);
        }

        private void FetchTransactionsPolicy()
        {
            fetchTransactionsPolicyViewModel = GetViewModel(typeof(FetchTransactionsPolicyViewModel)) as FetchTransactionsPolicyViewModel;

            ViewModelManager.AddViewModel(fetchTransactionsPolicyViewModel,
                FetchTransactionsSuccess, PolicyDetailError);

            stateLayout.ShowProgress();

            fetchTransactionsPolicyViewModel.SetRequest(policyInfo.PolicyNumber);

            fetchTransactionsPolicyViewModel.InitObserver();
        }

        private void PolicySuccess(BaseResponse<PolicyInfo> response)
        {
            // Stored before the next request is built, because that request reads its policy
            // number.
            policyInfo = response.Data;

            FetchTransactionsPolicy();
        }

        private void PolicyError(Exception exception)
        {
            PlatesBottomSheet_OnErrorMessage(this, exception.Message);
        }
        private void FetchTransactionsSuccess(BaseResponse<IEnumerable<TransactionsPolicyResponse>> response)
        {
            transactionsResponse = response;

            // The transaction picked by GetCurrentTransaction supplies the effective date for the
            // detail request; when none is found, an empty exception sends the flow down the
            // no-details path.
            var transactionCurrent = policyHelper.GetCurrentTransaction(response.Data.ToList());

            if (transactionCurrent != null)
            {
                FetchDetailPolicy(transactionCurrent.EffectiveDate);
            }
            else
            {
                PolicyDetailError(new Exception());
            }

        }

        private void PolicyDetailError(Exception exception)
        {
            // Hides the details button and still shows the policy; the exception itself is not
            // read.
            buttonSeeDetailsPolicy.Visibility = ViewStates.Gone;

            LoadContent(policyInfo);
        }

        private void PolicyDetailSuccess(BaseResponse<VehiclePoliciesResponse> response)
        {
            // Content loads first; then the first vehicle policy of the response is kept for the
            // details screen.
            LoadContent(policyInfo);

            vehiclePolicyResponse = response.Data.VehiclePolicies[zero];

            buttonSeeDetailsPolicy.Visibility = ViewStates.Visible;

            // Removing before adding keeps a single handler on the button even when several loads
            // succeed, for example after switching plates twice.
            buttonSeeDetailsPolicy.Click -= SeeDetailsButton_Click;

            buttonSeeDetailsPolicy.Click += SeeDetailsButton_Click;
        }
    }
}
