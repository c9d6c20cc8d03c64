/*
 * Runs the last step of paying for an appointment. On creation it adds a tappable cobranding image
 * to the layout and deserializes the appointment payment and health member from JSON intent
 * extras. When the base class calls ExecuteNextAction, it builds a payment request with an app
 * return URL and fetches payment info through a view model. A success that carries a process URL
 * stores the transaction id and document number in preferences and opens that URL for result; any
 * other outcome goes to a failure confirmation. When the opened page returns, the stored values
 * are read back and passed to the transaction status screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.CustomTabs;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Appointments.Base;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Payment;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.Payment;
using Uri = Android.Net.Uri;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class AppointmentPaymentConfirmationActivity : BaseAppointmentConfirmationActivity
    {
        private const string scheme = "seguros";
        private const string packageAuthority = "insurer-app.example";
        private const string confirmationPath = "confirmation/appointment-payed";
        /// <summary>
        /// These request codes go to the started activities, but OnActivityResult matches only
        /// webActivityResultRequestCode, so a return from the cobranding site does nothing here.
        /// </summary>
        private const int webActivityResultRequestCode = 1;
        private const int placeToPayRequestCode = 2;

        private PaymentInfoViewModel paymentInfoViewModel;
        private PaymentHolderHelper paymentHolderHelper;
        private new AppointmentPayment appointmentPayment;
        /// <summary>
        /// Deserialized from the MemberGroupBundle extra. Its document type and number feed the
        /// request, the stored preference and the tracked event.
        /// </summary>
        private HealthMember member;

        [InjectView(Resource.Id.main_container)]
        public LinearLayout mainContainer;
        ImageView cobrandingPlaceToPay;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The image must exist before SetEvents subscribes its Click handler. GetExtras must
            // run before any payment step reads appointmentPayment or member.
            AddCobrandingPlaceToPay();
            InitVariables();
            GetExtras();
            SetEvents();

        }

        protected override void OnActivityResult(int requestCode, Result resultCode,
           Intent data)
        {
            // The result code and data are not inspected, so any return from the payment page
            // navigates to the transaction status screen.
            if (requestCode.Equals(webActivityResultRequestCode))
            {
                // Read from preferences, where PaymentInfoViewModelSuccess stored them just before
                // launching the payment page.
                string reference = preferenceManager.RetrievePaymentReference();
                string documentNumber = preferenceManager.RetrieveDocumentNumber();
                var extras = new Bundle();
                extras.PutString(SharedKeys.Description, AppointmentStrings.AppointmentCreatedMessage);
                extras.PutString(SharedKeys.PaymentReference, reference);
                extras.PutString(SharedKeys.DocumentNumberBundle, documentNumber);

                // For example, a document type CC and number 123 give the event label CC123.
                string cookieValue = $"{member.DocumentType}{member.DocumentNumber}";
                GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Copago, GoogleAnalyticsStrings.AbortPayment, cookieValue);

                IntentHelper.Navigate(ActionType.Activity, typeof(TransactionStatusActivity), extras);
            }
        }

        protected override void ExecuteNextAction()
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Copago,GoogleAnalyticsStrings.Pay,GoogleAnalyticsStrings.PayNewAppointment);
            // Shows progress while the request is in flight. Neither handler hides it; each one
            // navigates away instead.
            stateLayout.ShowProgress();
            FetchPaymentInfo();
        }

        void CobrandingPlaceToPay_Click(Object sender, EventArgs e)
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Copago, GoogleAnalyticsStrings.CobrandingPlaceToPay, GoogleAnalyticsStrings.CobrandingPlaceToPay);
            var extras = new Bundle();
            extras.PutString(SharedKeys.WebParamBundle, PaymentStrings.PlaceToPaySite);
            IntentHelper.Navigate(ActionType.Web, extras: extras, requestCode: placeToPayRequestCode);
        }

        private void AddCobrandingPlaceToPay()
        {
            // Converts dp to pixels for the current density. At density 2.0, 72dp gives a 144px
            // height and 8dp a 16px bottom margin, and the cast truncates any fraction.
            var height = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 72, Resources.DisplayMetrics);
            var marginBottom = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 8, Resources.DisplayMetrics);
            // The width wraps the drawable and the height is fixed. The image is centred, with the
            // margin below it, and is added as the last child of mainContainer.
            var layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, height)
            { Gravity = Android.Views.GravityFlags.Center, BottomMargin = marginBottom };
            cobrandingPlaceToPay = new ImageView(this) { LayoutParameters = layoutParams };
            cobrandingPlaceToPay.SetImageDrawable(GetDrawable(Resource.Drawable.ic_cobranding_placetopay));
            mainContainer.AddView(cobrandingPlaceToPay);
        }

        private void SetEvents()
        {
            cobrandingPlaceToPay.Click += CobrandingPlaceToPay_Click;
        }

        private void GetExtras()
        {
            var jsonAppointmentPayment = Intent.GetStringExtra(SharedKeys.AppointmentPayment);
            // The caller must put both objects as JSON strings under these keys. They are
            // deserialized once and kept for the life of the activity.
            appointmentPayment = JsonConvert.DeserializeObject<AppointmentPayment>(jsonAppointmentPayment);

            var jsonMember = Intent.GetStringExtra(SharedKeys.MemberGroupBundle);
            member = JsonConvert.DeserializeObject<HealthMember>(jsonMember);
        }

        private void InitVariables()
        {
            paymentHolderHelper = new PaymentHolderHelper();
        }

        private void FetchPaymentInfo()
        {
            var request = CreatePaymentHolder();
            // A fresh view model is obtained on each ExecuteNextAction. Its request is set before
            // it is registered, and the manager routes the outcome to the success or error handler
            // below.
            paymentInfoViewModel = GetViewModel(typeof(PaymentInfoViewModel)) as PaymentInfoViewModel;
            paymentInfoViewModel.SetRequest(request);
            ViewModelManager.AddViewModel(paymentInfoViewModel, PaymentInfoViewModelSuccess, PaymentInfoViewModelError);
            paymentInfoViewModel.InitObserver();
        }

        private PaymentHolder CreatePaymentHolder()
        {
            var uriBuilder = new Uri.Builder();
            uriBuilder.Scheme(scheme);
            uriBuilder.Authority(packageAuthority);
            uriBuilder.Path(confirmationPath);
            var returnUrl = uriBuilder.Build().ToString();
            var request = paymentHolderHelper.CreateRequest(appointmentPayment, member, returnUrl);
            return request;
        }

        private void RedirectToPaymentFailedConfirmationActivity()
        {
            // The failure screen offers a single agree button, blocks back navigation and names
            // the main menu activity, by its type name, as the next screen.
            var model = new ConfirmationStatus()
            {
                Message = PaymentStrings.PaymentFailed,
                ImageResource = Resource.Drawable.ic_seguros_orange,
                PosstiveButtonTitle = CommonStrings.Agree,
                NextActivity = typeof(MainMenuActivity).ToString(),
                DisableBackPressed = true,
            };

            var extras = new Bundle();
            extras.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(model));
            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), extras);
        }

        private void PaymentInfoViewModelSuccess(BaseResponse<PaymentInfo> response)
        {
            // A null or empty ProcessUrl counts as a failed payment even though the call itself
            // succeeded.
            if (!string.IsNullOrEmpty(response.Data.ProcessUrl))
            {
                // Persisted so that OnActivityResult can build the status screen extras after the
                // payment page returns.
                preferenceManager.SavePaymentReference(response.Data.IdTransaction);
                preferenceManager.SaveDocumentNumber(member.DocumentNumber);

                var customTabsIntent = new CustomTabsIntent.Builder().Build();

                var intent = new Intent(Intent.ActionView, Uri.Parse(response.Data.ProcessUrl));

                customTabsIntent.Intent = intent;
                // The intent started is the view intent for ProcessUrl. Request code 1 routes its
                // return to OnActivityResult.
                StartActivityForResult(customTabsIntent.Intent, webActivityResultRequestCode);
            }
            else
            {
                RedirectToPaymentFailedConfirmationActivity();
            }
        }

        private void PaymentInfoViewModelError(Exception exception)
        {
            // The exception detail is not shown; every error leads to the same failure screen.
            RedirectToPaymentFailedConfirmationActivity();
        }
    }
}
