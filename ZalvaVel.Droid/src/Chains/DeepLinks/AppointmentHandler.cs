/*
 * When the deep-link path equals DeepLinkStrings.appointmentMedical, opens
 * PendingAppointmentFamilyGroupActivity with no extras; any other path passes to the successor
 * through the base class.
 */
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Appointments;

namespace ZalvaVel.Droid.Chains.DeepLinks {
    public class AppointmentHandler : BaseDeepLinkHandler {
        protected override string PathHandler => DeepLinkStrings.appointmentMedical;

        public AppointmentHandler( Context context ) : base( context ) {
        }

        protected override void ConfigIntentToPath() {
            IntentHelper.Navigate( Models.Enumerations.ActionType.Activity, typeof(PendingAppointmentFamilyGroupActivity));
        }
    }
}
