/*
 * Handles the deep link whose path equals DeepLinkStrings.appointmentPayed by opening
 * TransactionStatusActivity with a bundle holding the appointment-created message, plus the
 * payment reference and document number read from stored preferences.
 */
using Android.Content;
using Android.OS;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Payment;

namespace ZalvaVel.Droid.Chains.DeepLinks {
    public class AppointmentConfirmationHanlder : BaseDeepLinkHandler {

        protected override string PathHandler => DeepLinkStrings.appointmentPayed;

        private readonly PreferenceManager preferenceManager;

        public AppointmentConfirmationHanlder( Context context ) : base( context ) {
            preferenceManager = new PreferenceManager();
        }

        protected override void ConfigIntentToPath() {

            var paymentReference = preferenceManager.RetrievePaymentReference();
            var documentNumber = preferenceManager.RetrieveDocumentNumber();

            // The bundle gets the preference values exactly as PreferenceManager returns them,
            // under the keys TransactionStatusActivity reads.
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.Description, AppointmentStrings.AppointmentCreatedMessage);
            bundle.PutString( SharedKeys.PaymentReference, paymentReference );
            bundle.PutString( SharedKeys.DocumentNumberBundle, documentNumber );

            IntentHelper.Navigate(Models.Enumerations.ActionType.Activity, typeof( TransactionStatusActivity ), bundle );

        }
    }
}
