/*
 * Shows one refund request passed in as JSON. The screen holds the order number, the status in the
 * refund's own colour, the service type, the observations and the request date. It also shows an
 * amount whose label and source field depend on the status. OnCreate deserializes the RefundItem
 * sent by PendingRefundsActivity, then SetLabel fills the views and ValidateStatePaymentRefund
 * chooses the amount.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using com.lilarcor.brownie;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Refunds;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;
using Color = Android.Graphics.Color;
using static Android.Support.V7.Widget.RecyclerView;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class RefundDetailActivity : BaseActivity
    {

        RefundItem response;
        CommonHelper commonHelper;
        /// <summary>
        /// Prefix for the order number, so a Request of 123 shows as "# 123".
        /// </summary>
        readonly string symbol = "# ";

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_imageStatus)] TextView textViewImageStatus;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.number_order)] TextView textViewNumberOrder;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_statusRefund)] TextView textViewStatusRefund;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_paidValue)] TextView textViewPaidValue;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_value)] TextView textViewValue;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_detailRefund)] TextView textViewdetailRefund;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_serviceType)] TextView textViewServiceType;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_serviceDate)] TextView textViewServiceDate;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_invoiceNumber)] TextView textViewInvoiceNumber;


        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_refund_detail;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // The JSON comes from the item click in PendingRefundsActivity, under ContentBundle.
            var content = Intent.GetStringExtra(SharedKeys.ContentBundle);
            response = JsonConvert.DeserializeObject<RefundItem>(content);

            commonHelper = new CommonHelper();
            SetLabel();
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.RefundDetail);
        }

        /// <summary>
        /// Every menu item, the up arrow included, acts as back and is reported as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        void SetLabel()
        {
            // Color.ParseColor throws IllegalArgumentException for text it doesn't recognize as a
            // colour, so StatusColor must be in a format Android accepts.
            var colorStatus = Color.ParseColor(response.StatusColor);
            // The cast requires the status view's background to be a GradientDrawable. The same
            // colour then fills that background and tints the status text.
            GradientDrawable gradientDrawable = (GradientDrawable)textViewImageStatus.Background;
            TitleBar = PocketStrings.Detail;
            textViewNumberOrder.Text = symbol + response.Request;
            textViewStatusRefund.Text = response.StatusName;
            textViewdetailRefund.Text = RefundStrings.DetailOfRefund;
            textViewServiceType.Text = commonHelper.UppercaseFirst(response.ShortServiceType);
            textViewInvoiceNumber.Text = response.Observations;
            // RequestDate is placed into the RefundStrings.RequestsNumber format.
            textViewServiceDate.Text = string.Format(RefundStrings.RequestsNumber, response.RequestDate);
            textViewStatusRefund.SetTextColor(colorStatus);
            gradientDrawable.SetColor(colorStatus);
            ValidateStatePaymentRefund(response.StatusName);
        }

        void ValidateStatePaymentRefund(string state)
        {
            // Matching uses the status upper-cased in the current culture, so differences in case
            // are ignored. A null status throws NullReferenceException. Any status outside the
            // three cases leaves both amount views as the layout set them.
            switch (state.ToUpper())
            {
                // "PAGO AUTORIZADO" and "OBJETADA" both show PaidValue under the paid-value label.
                case "PAGO AUTORIZADO":
                    textViewPaidValue.Text = RefundStrings.PaidValue;
                    textViewValue.Text = response.PaidValue;
                    break;

                // "EN ESTUDIO" shows TemporalValue under the requested-value label.
                case "EN ESTUDIO":
                    textViewPaidValue.Text = RefundStrings.RequestedValue;
                    textViewValue.Text = response.TemporalValue;
                    break;

                case "OBJETADA":
                    textViewPaidValue.Text = RefundStrings.PaidValue;
                    textViewValue.Text = response.PaidValue;
                    break;
            }
        }
    }
}
