/*
 * Shows one life claim read as JSON from the launching intent: header labels, a status badge
 * tinted with the claim's color and, only for claims with status code "T", a payment order list
 * loaded through PaymentOrdersListViewModel. Until that list loads, the state layout shows
 * progress; success binds a RecyclerView and shows content, failure shows an empty state with the
 * error message. Tapping an order serializes it and opens LifeClaimPaymentOrderDetailActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.LifeClaims;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.LifeClaims;
using System;

namespace ZalvaVel.Droid.Activities.LifeClaims
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class LifeClaimDetailsActivity : BaseActivity
    {
        LifeClaimItemModel mLifeClaimItemModel;
        PaymentOrdersListViewModel paymentOrdersListViewModel;
        PlatformResourceHelper resourceHelper;
        PaymentOrdersAdapter adapter;
        IntentHelper intentHelper;

        [InjectView(Resource.Id.stateLayout)]
        Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.statusLinearLayout)]
        LinearLayout statusLinearLayout;

        [InjectView(Resource.Id.recyclerView)]
        RecyclerView recyclerView;

        [InjectView(Resource.Id.statusImageView)]
        ImageView statusImageView;

        [InjectView(Resource.Id.statusTextView)]
        TextView statusTextView;

        [InjectView(Resource.Id.numberClaimTextView)]
        TextView numberClaimTextView;

        [InjectView(Resource.Id.titleClaimTextView)]
        TextView titleClaimTextView;

        [InjectView(Resource.Id.descriptionTextView)]
        TextView descriptionTextView;

        [InjectView(Resource.Id.titlePaymentOrdersTextView)]
        TextView titlePaymentOrdersTextView;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.life_claim_detail;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            resourceHelper = new PlatformResourceHelper(this);
            intentHelper = new IntentHelper(this);

            var bundle = Intent.GetStringExtra(SharedKeys.ContentBundle);
            // The model must be read before SetLabels and ValidatePaymentsOrder, which both
            // dereference it; a missing extra makes this deserialization throw.
            mLifeClaimItemModel = JsonConvert.DeserializeObject<LifeClaimItemModel>(bundle);
            SetLabels();
            ValidatePaymentsOrder();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Any menu item is treated as Up and reported as handled.
            OnBackPressed();
            return true;
        }

        void SetLabels()
        {
            TitleBar = LifeClaimStrings.LifeClaimsDetails;

            // The cast requires the status layout's background to be a RippleDrawable; the
            // Multiply filter tints it with the claim's color string, which must be in a form
            // Color.ParseColor accepts, such as #RRGGBB.
            var drawable = (RippleDrawable)statusLinearLayout.Background;
            drawable.SetColorFilter(Color.ParseColor(mLifeClaimItemModel.StatusColor), PorterDuff.Mode.Multiply);

            // The status icon is looked up by the drawable name stored in the model.
            var id = resourceHelper.GetResourceIdentifier(mLifeClaimItemModel.ImageName);
            statusImageView.SetImageResource(id);

            statusTextView.Text = mLifeClaimItemModel.DesClaimStatus;
            numberClaimTextView.Text = mLifeClaimItemModel.Expedient;
            titleClaimTextView.Text = mLifeClaimItemModel.ClaimType;
            descriptionTextView.Text = mLifeClaimItemModel.Comments;
        }

        void ValidatePaymentsOrder()
        {
            // Ordinal, case-sensitive match on "T"; any other code leaves the payment section with
            // the visibility set in the layout, and no request is made.
            if (mLifeClaimItemModel.CodClaimStatus.Equals("T"))
            {
                titlePaymentOrdersTextView.Visibility = ViewStates.Visible;
                stateLayout.Visibility = ViewStates.Visible;
                titlePaymentOrdersTextView.Text = LifeClaimStrings.PaymentOrders;

                stateLayout.ShowProgress();
                FetchPaymentOrders();
            }
        }

        void FetchPaymentOrders()
        {
            // The code sent to the service is Expedient with every "#" removed, so "#12345"
            // becomes "12345".
            var claimCode = mLifeClaimItemModel.Expedient.Replace("#", string.Empty);

            paymentOrdersListViewModel = GetViewModel(typeof(PaymentOrdersListViewModel)) as PaymentOrdersListViewModel;

            ViewModelManager.AddViewModel(paymentOrdersListViewModel, PaymentOrdersListSuccess, PaymentOrdersListError);
            paymentOrdersListViewModel.SetRequest(claimCode);
            paymentOrdersListViewModel.InitObserver();
        }

        void PaymentOrdersListSuccess(BaseResponse<System.Collections.Generic.IEnumerable<PaymentOrderItemModel>> response)
        {
            SetRecyclerParams(response.Data);
            stateLayout.ShowContent();
        }

        void PaymentOrdersListError(Exception exception)
        {
            ShowError(exception.Message);
        }

        void ShowError(string message)
        {
            // Failures show the error's message over a fixed image in the state layout's empty
            // view.
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_mustache_horse);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        void SetRecyclerParams(System.Collections.Generic.IEnumerable<PaymentOrderItemModel> lifeClaimPaymentOrder)
        {
            // Each call builds a new adapter and subscribes the click handler to it.
            adapter = new PaymentOrdersAdapter(this, lifeClaimPaymentOrder);
            adapter.OnItemClick += Adapter_OnItemClick;

            // HasFixedSize tells RecyclerView that item changes do not alter its own size, letting
            // it skip a relayout.
            recyclerView.HasFixedSize = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.AddItemDecoration(new FullDividerItemDecoration(this));
            recyclerView.SetAdapter(adapter);
        }

        void Adapter_OnItemClick(object sender, PaymentOrderItemModel item)
        {
            var bundle = new Bundle();
            // The order goes as JSON under ContentBundle, the same key
            // LifeClaimPaymentOrderDetailActivity reads back and deserializes.
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(item));
            intentHelper.Navigate(ActionType.Activity, typeof(LifeClaimPaymentOrderDetailActivity), bundle);
        }
    }
}
