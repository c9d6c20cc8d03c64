/*
 * Lists a family member's refund requests for a date range and an optional status. From the list
 * the user can open a refund's detail, a status and date filter, or new-refund creation. OnCreate
 * reads the member, the family list and a finish flag from the Intent, sets up the toolbar and
 * list, then fetches the member's contract. ContractSuccess keeps the contract and starts the
 * refund query with an empty status. Both queries run through view models registered with
 * ViewModelManager along with success and error callbacks. Results from the create-refund and
 * filter screens return through OnActivityResult, which either reloads from the contract or
 * queries again with the chosen filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using com.lilarcor.brownie;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Adapters.Refunds;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Refunds;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.HealthHelp;
using Color = Android.Graphics.Color;
using static Android.Support.V7.Widget.RecyclerView;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class PendingRefundsActivity : BaseActivity
    {
      
        /// <summary>
        /// Request codes are 100 for the create-refund screen and 200 for the filter screen. The
        /// value 300 is not used as a request code here; it is only compared as text with the
        /// finish flag.
        /// </summary>
        private const int activityResultCode = 100;
        private const int activityResultCodeFilter = 200;
        private const int activityResultCodeFinishRefund = 300;

        /// <summary>
        /// Holds the GoToPendingsRefundFinish extra. When it equals "300", back navigation opens
        /// the family group list instead of the previous screen.
        /// </summary>
        private string isFinishRefund = "";

        private bool isFilter;
        private string stateRefund = string.Empty;
        /// <summary>
        /// By default the query covers one month before the activity was created up to that moment;
        /// a filter result replaces both ends.
        /// </summary>
        private DateTime dateTimeStart = DateTime.Now.AddMonths(-1);
        private DateTime dateTimeEnd = DateTime.Now;
        /// <summary>
        /// When cast to Result, -1 is the value Android uses for RESULT_OK.
        /// </summary>
        private const int negativeOne = -1;

        PendingRefundsAdapter adapter;

        PendingRefundsViewModel pendingRefundsViewModel;
        ContractViewModel contractViewModel;

        HealthMember familyMember;
        List<HealthMember> listHealthMember;

        FamilyGroupContractResponse contract;
        readonly RefundItem emptyItem;

        [InjectView(Resource.Id.toolbar_label)] TextView toolbarLabel;
        [InjectView(Resource.Id.toolbar_family_member_name)] TextView toolbarFamilyMemberName;
        [InjectView(Resource.Id.toolbar_image_filter_refunds)] ImageView toolbarImageFilterRefunds;
        [InjectView(Resource.Id.toolbar_content_image_filter_refunds)] LinearLayout toolbarContentImageFilterRefunds;

        [InjectView(Resource.Id.stateLayout)] StateLayout stateLayout;
        [InjectView(Resource.Id.pending_refund_list)] RecyclerView pendingRefundList;
        [InjectView(Resource.Id.refund_button_new_refund)] AppCompatButton newRefund;
        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_page_list_refund;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            AXATrackingEvents.StartTransaction("REFUNDSTRANSACTION");
            pendingRefundsViewModel = GetViewModel(typeof(PendingRefundsViewModel)) as PendingRefundsViewModel;

            familyMember = JsonConvert.DeserializeObject<HealthMember>(Intent.GetStringExtra(SharedKeys.MemberGroupBundle));
            listHealthMember = JsonConvert.DeserializeObject<List<HealthMember>>(Intent.GetStringExtra(SharedKeys.FamilyMemberList));
            isFinishRefund = Intent.GetStringExtra(SharedKeys.GoToPendingsRefundFinish);

            SetLabels();
            SetRecyclerParams();
            FetchContract();
        }

        public override void OnBackPressed()
        {
            // The flag is compared with "300". On a match, GoToWorldMenu opens the family group
            // list and the normal back handling is skipped.
            if (activityResultCodeFinishRefund.ToString().Equals(isFinishRefund))
            {
                this.GoToWorldMenu(typeof(PendingRefundsFamilyGroupActivity));
                return;
            }
            base.OnBackPressed();
        }

        /// <summary>
        /// Every menu item, the up arrow included, is treated as back and reported as handled. The
        /// else branch calls OnBackPressed, which checks the same flag again.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (activityResultCodeFinishRefund.ToString().Equals(isFinishRefund))
            {
                this.GoToWorldMenu(typeof(PendingRefundsFamilyGroupActivity));
            }
            else 
            {                
                this.OnBackPressed();
            }
            return true;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only RESULT_OK results are acted on. After a refund is created the contract reloads,
            // and ContractSuccess then queries refunds again with the status reset to empty, while
            // the dates and isFilter are kept.
            if (requestCode == activityResultCode && resultCode == (Result)negativeOne)
            {
                FetchContract();
                return;
            }
            else if (requestCode == activityResultCodeFilter && resultCode == (Result)negativeOne)
            {
                isFilter = true;

                // The filter screen returns the status under FilterRefundPendings and both dates
                // as text. data must not be null here, and DateTime.Parse throws FormatException
                // if either date text can't be parsed in the current culture.
                stateRefund = data.GetStringExtra(SharedKeys.FilterRefundPendings);
                dateTimeStart = DateTime.Parse(data.GetStringExtra(SharedKeys.FilterDateStartRefund));
                dateTimeEnd = DateTime.Parse(data.GetStringExtra(SharedKeys.FilterDateEndRefund));
                // The new-refund button stays hidden until the filtered query reports success or
                // error.
                newRefund.Visibility = ViewStates.Gone;

                FetchPendingRefunds(stateRefund);
            }

        }

        void SetLabels()
        {
            toolbarFamilyMemberName.Text = string.Format($"{familyMember.Name} {familyMember.LastName}");
            // Passing zero for every side removes any compound drawables the layout gave the name
            // view.
            toolbarFamilyMemberName.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
            toolbarImageFilterRefunds.Click += ToolbarImageFilterRefunds_Click;
            toolbarLabel.Text = HealthStrings.Insured;
            newRefund.Text = RefundStrings.CreateRefund;
        }

        void SetRecyclerParams()
        {
            adapter = new PendingRefundsAdapter(this);
            adapter.OnItemClick += Adapter_OnItemClick;
            pendingRefundList.HasFixedSize = true;
            pendingRefundList.SetLayoutManager(new LinearLayoutManager(this));
            pendingRefundList.AddItemDecoration(new SimpleDividerItemDecoration48dp(this));
            pendingRefundList.SetAdapter(adapter);
            ViewCompat.SetNestedScrollingEnabled(pendingRefundList, false);
        }

        /// <summary>
        /// Shows the progress state and builds the request from the member, the current date range
        /// and the given status. It passes the request and isFilter to the view model, registers
        /// the callbacks, then starts the observer.
        /// </summary>
        void FetchPendingRefunds(string stateRefund)
        {
            stateLayout.ShowProgress();

            var request = CreatePendingRefundModel(stateRefund);
            pendingRefundsViewModel.SetRequest(request, isFilter);
            ViewModelManager.AddViewModel(pendingRefundsViewModel, PendingRefundsSuccess, PendingRefundsError);
            pendingRefundsViewModel.InitObserver();
        }

        PendingRefund CreatePendingRefundModel(string state)
        {
            // Both dates use the CommonStrings.DateFormatyyyyMMddPendingRefunds format. The status
            // is empty when the call comes from ContractSuccess.
            PendingRefund pendingRefund = new PendingRefund
            {
                DniMember = string.Format(CommonStrings.ConcatTwoString, familyMember.DocumentType, familyMember.DocumentNumber),
                InitDate = dateTimeStart.ToString(CommonStrings.DateFormatyyyyMMddPendingRefunds),
                EndDate = dateTimeEnd.ToString(CommonStrings.DateFormatyyyyMMddPendingRefunds),
                State = state
            };
            return pendingRefund;
        }

        /// <summary>
        /// The view model is fetched again on each call, so a reload after a created refund goes
        /// through the same request, callback and observer setup as the first load.
        /// </summary>
        void FetchContract()
        {
            stateLayout.ShowProgress();
            contractViewModel = GetViewModel(typeof(ContractViewModel)) as ContractViewModel;
            contractViewModel.SetRequest(familyMember);
            ViewModelManager.AddViewModel(contractViewModel, ContractSuccess, ContractError);
            contractViewModel.InitObserver();
        }

        void LoadPendingRefunds(IEnumerable<RefundItem> response)
        {
            List<RefundItem> items = response.ToList();
            // emptyItem is added as one extra entry after the fetched refunds, so a response with
            // 3 items gives the adapter 4.
            items.Add(emptyItem);

            adapter.UpdateData(items);
            stateLayout.ShowContent();
        }

        [InjectOnClick(Resource.Id.refund_button_new_refund)]
        void OnNewRefundClick(object sender, EventArgs args)
        {
            var bundle = new Bundle();
            // The keys and types match what CreateRefundFormActivity reads. The member goes as a
            // parcel even though this activity received it as JSON, along with the first health
            // contract of the loaded contract and the family list as JSON. The contract is set in
            // ContractSuccess, so that must have run first.
            bundle.PutParcelable(SharedKeys.MemberGroupBundle, new HealthMemberParcel(familyMember));
            bundle.PutParcelable(SharedKeys.ContractBundle, new ContractParcel(contract.HealthContracts.FirstOrDefault()));
            bundle.PutString(SharedKeys.FamilyMemberList, JsonConvert.SerializeObject(listHealthMember));
            // Started with request code 100, so a RESULT_OK return reloads this list.
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(CreateRefundFormActivity), true, bundle, null, activityResultCode);
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Refunds, GoogleAnalyticsStrings.NewRefund, GoogleAnalyticsStrings.NewRefund);
        }

        void Adapter_OnItemClick(object sender, RefundItem refund)
        {
            var bundle = new Bundle();
            // RefundDetailActivity reads this JSON under ContentBundle; no result is expected
            // back.
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(refund));
            IntentHelper.Navigate(ActionType.Activity, typeof(RefundDetailActivity), bundle);
        }

        void ToolbarImageFilterRefunds_Click(object sender, EventArgs e)
        {
            var bundle = new Bundle();
            // The current status goes out under FilterStateRefund, but the filter result is read
            // under FilterRefundPendings. The dates are sent as DateTime.ToString text, which
            // OnActivityResult reads back with DateTime.Parse.
            bundle.PutString(SharedKeys.FilterStateRefund, stateRefund);
            bundle.PutString(SharedKeys.FilterDateStartRefund, dateTimeStart.ToString());
            bundle.PutString(SharedKeys.FilterDateEndRefund, dateTimeEnd.ToString());
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(FilterRefundPendingsActivity), true, bundle, null, activityResultCodeFilter);
        }

        void PendingRefundsSuccess(BaseResponse<IEnumerable<RefundItem>> response)
        {
            LoadPendingRefunds(response.Data);
            // The new-refund button becomes visible after every refund query, whether it succeeds
            // or fails.
            newRefund.Visibility = ViewStates.Visible;
        }

        void PendingRefundsError(Exception exception)
        {
            // Only a ZalvaVelException passes the not-found title as the last argument to
            // ShowErrorState; any other exception passes null.
            var textButton = exception is ZalvaVelException ? RefundStrings.NotFoundRefundPendingTitle : null;
            ShowErrorState(stateLayout, Resource.Drawable.ic_empty_generic, exception.Message, textButton);
            newRefund.Visibility = ViewStates.Visible;
        }

        void ContractError(Exception exception)
        {
            // When the contract fails to load, no refund query runs and the new-refund button's
            // visibility is left unchanged.
            ShowErrorState(stateLayout, Resource.Drawable.ic_empty_health, exception.Message);
        }

        void ContractSuccess(BaseResponse<FamilyGroupContractResponse> response)
        {
            contract = response.Data;
            // Each contract load restarts from an empty status and shows the filter icon before
            // querying refunds.
            stateRefund = string.Empty;
            toolbarContentImageFilterRefunds.Visibility = ViewStates.Visible;
            FetchPendingRefunds(stateRefund);
        }
    }
}
