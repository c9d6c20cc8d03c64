/*
 * A read-only detail screen for a single payment transaction received as JSON under PaymentDetail,
 * as sent by the history list. OnCreate injects the label and value views, deserializes the
 * transaction, creates the helper and then fills every view in SetLabels, which therefore depends
 * on all three. Labels come from the payment string resources and values from the transaction. The
 * payment-mode and authorization rows are hidden when their values are empty.
 */
using System.Globalization;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class PaymentHistoryDetailActivity : BaseActivity
    {
        /// <summary>
        /// Deserialized once in OnCreate, and SetLabels reads only this instance.
        /// </summary>
        PaymentTransactionResponse paymentTransaction;
        /// <summary>
        /// Used only to format the paid total as currency.
        /// </summary>
        CommonHelper commonHelper;

        [InjectView(Resource.Id.referenceNumberLabel)]
        TextView referenceNumberLabel;

        [InjectView(Resource.Id.referenceNumber)]
        TextView referenceNumber;

        /// <summary>
        /// This container wraps the authorization label and number so both can be hidden together.
        /// </summary>
        [InjectView(Resource.Id.paymentAuthorizationLinearLayout)]
        LinearLayout paymentAuthorizationLinearLayout;

        [InjectView(Resource.Id.authorizationNumberLabel)]
        TextView authorizationNumberLabel;

        [InjectView(Resource.Id.authorizationNumber)]
        TextView authorizationNumber;

        [InjectView(Resource.Id.dateLabel)]
        TextView dateLabel;

        [InjectView(Resource.Id.date)]
        TextView date;

        [InjectView(Resource.Id.timeLabel)]
        TextView timeLabel;

        [InjectView(Resource.Id.time)]
        TextView time;

        [InjectView(Resource.Id.valueLabel)]
        TextView valueLabel;

        [InjectView(Resource.Id.value)]
        TextView value;

        [InjectView(Resource.Id.statusLabel)]
        TextView statusLabel;

        [InjectView(Resource.Id.status)]
        TextView status;

        /// <summary>
        /// This container wraps the payment-mode label and value so both can be hidden together.
        /// </summary>
        [InjectView(Resource.Id.paymentModeContainer)]
        LinearLayout paymentModeContainer;

        [InjectView(Resource.Id.paymentModeLabel)]
        TextView paymentModeLabel;

        [InjectView(Resource.Id.paymentMode)]
        TextView paymentMode;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_payment_history_detail;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            string paymentTransactionJson = Intent.GetStringExtra(SharedKeys.PaymentDetail);
            // The extra must hold JSON for PaymentTransactionResponse, because every later field
            // read goes through this object.
            paymentTransaction = JsonConvert.DeserializeObject<PaymentTransactionResponse>(paymentTransactionJson);
            commonHelper = new CommonHelper();
            SetLabels();
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        void SetLabels()
        {
            TitleBar = PaymentStrings.PaymentHistoryDetail;
            referenceNumberLabel.Text = PaymentStrings.PaymentReference;
            dateLabel.Text = PaymentStrings.PaymentDate;
            timeLabel.Text = PaymentStrings.PaymentTime;
            valueLabel.Text = PaymentStrings.PaidValue;
            paymentModeLabel.Text = PaymentStrings.PaymentMode;
            statusLabel.Text = PaymentStrings.PaymentStatus;
            authorizationNumberLabel.Text = PaymentStrings.AuthorizationNumber;
            referenceNumber.Text = paymentTransaction.Reference;
            date.Text = paymentTransaction.Date;
            time.Text = paymentTransaction.Time;
            // The total is formatted by the helper with CultureInfo.CurrentCulture, so the
            // displayed amount follows the device's locale settings.
            string valueAmount = commonHelper.DoubleToCurrencyFormat(paymentTransaction.Amount.Total, CultureInfo.CurrentCulture);
            value.Text = valueAmount;
            // Prefers the complete status text. For example, a null or empty StatusTextComplete
            // falls back to StatusText.
            status.Text = string.IsNullOrEmpty(paymentTransaction.StatusTextComplete) ? paymentTransaction.StatusText : paymentTransaction.StatusTextComplete;
            paymentMode.Text = paymentTransaction.PaymentMode;            
            authorizationNumber.Text = paymentTransaction.IdTransaction;

            // Texts are assigned first and the containers hidden afterwards. An empty PaymentMode
            // or IdTransaction removes the whole row, label included, and Gone makes it take no
            // space.
            paymentModeContainer.Visibility = string.IsNullOrEmpty(paymentTransaction.PaymentMode) ? ViewStates.Gone : ViewStates.Visible;
            paymentAuthorizationLinearLayout.Visibility = string.IsNullOrEmpty(paymentTransaction.IdTransaction) ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
