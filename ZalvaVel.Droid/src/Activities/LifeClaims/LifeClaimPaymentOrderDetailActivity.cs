/*
 * Read-only detail of one payment order of a life claim. OnCreate deserializes a
 * PaymentOrderItemModel from the JSON string under SharedKeys.ContentBundle, which
 * LifeClaimDetailsActivity puts there when an order is tapped. SetLabel then fills six pairs of
 * localized titles and values. Nothing is fetched from a service here.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.LifeClaims
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class LifeClaimPaymentOrderDetailActivity : BaseActivity
    {
        /// <summary>
        /// Set once in OnCreate and read by SetLabel; null until then.
        /// </summary>
        PaymentOrderItemModel mLifeClaimPaymentOrderModel;

        [InjectView(Resource.Id.stateLayout)]
        Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.numberTitleTextView)]
        TextView numberTitleTextView;

        [InjectView(Resource.Id.numberTextView)]
        TextView numberTextView;

        [InjectView(Resource.Id.valueTitleTextView)]
        TextView valueTitleTextView;

        [InjectView(Resource.Id.valueTextView)]
        TextView valueTextView;

        [InjectView(Resource.Id.dateDisbursementTitleTextView)]
        TextView dateDisbursementTitleTextView;

        [InjectView(Resource.Id.datePaymentOrderTitleTextView)]
        TextView datePaymentOrderTitleTextView;

        [InjectView(Resource.Id.dateDisbursementTextView)]
        TextView dateDisbursementTextView;

        [InjectView(Resource.Id.datePaymentOrderTextView)]
        TextView datePaymentOrderTextView;

        [InjectView(Resource.Id.paymentMethodTitleTextView)]
        TextView paymentMethodTitleTextView;

        [InjectView(Resource.Id.paymentMethodTextView)]
        TextView paymentMethodTextView;

        [InjectView(Resource.Id.statusTitleTextView)]
        TextView statusTitleTextView;

        [InjectView(Resource.Id.statusTextView)]
        TextView statusTextView;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.life_claim_payment_order;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Binds the InjectView fields; they stay null until this runs, so it precedes
            // SetLabel.
            Cheeseknife.Inject(this);

            var bundle = Intent.GetStringExtra(SharedKeys.ContentBundle);

            // If the extra is missing, GetStringExtra returns null and DeserializeObject throws
            // ArgumentNullException, so this screen must be opened with the ContentBundle extra
            // set.
            mLifeClaimPaymentOrderModel = JsonConvert
                .DeserializeObject<PaymentOrderItemModel>(bundle);

            SetLabel();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item acts as Up and is reported as handled.
            OnBackPressed();
            return true;
        }

        void SetLabel()
        {
            // Titles come from localized LifeClaimStrings; the values below are the model's
            // strings shown as received, with no date or currency formatting applied here.
            TitleBar = LifeClaimStrings.PaymentOrders;
            numberTitleTextView.Text = LifeClaimStrings.PaymentOrderNumber;
            valueTitleTextView.Text = LifeClaimStrings.PaidValue;
            dateDisbursementTitleTextView.Text = LifeClaimStrings.DisbursementDate;
            datePaymentOrderTitleTextView.Text = LifeClaimStrings.PaymentOrderDate;
            paymentMethodTitleTextView.Text = LifeClaimStrings.PaymentMethod;
            statusTitleTextView.Text = LifeClaimStrings.DisbursementStatus;

            // Each value lands beside its title: number, paid value, disbursement date, order
            // date, payment method and disbursement status.
            numberTextView.Text = mLifeClaimPaymentOrderModel.PaymentNumber;
            valueTextView.Text = mLifeClaimPaymentOrderModel.ValuePayed;
            dateDisbursementTextView.Text = mLifeClaimPaymentOrderModel.DateDisbursement;
            datePaymentOrderTextView.Text = mLifeClaimPaymentOrderModel.DatePaymentOrder;
            paymentMethodTextView.Text = mLifeClaimPaymentOrderModel.PaymentMethod;
            statusTextView.Text = mLifeClaimPaymentOrderModel.StatusDisbursement;
        }
    }
}
