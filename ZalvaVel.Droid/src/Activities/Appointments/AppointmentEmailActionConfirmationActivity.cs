/*
 * A confirmation screen whose next action opens the device's email client, with recipients and
 * subject read from the launch extras when the activity is created.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Appointments.Base;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class AppointmentEmailActionConfirmationActivity: BaseAppointmentConfirmationActivity
    {
        private string[] sendTo;
        private string subject;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // ShowPersonalError in AvailableVirtualAppointmentsActivity puts these two keys; if a
            // key is absent, Android returns null and the field stays null.
            sendTo = extras.GetStringArray(SharedKeys.SendTo);
            subject = extras.GetString(SharedKeys.Subject);
        }

        protected override void ExecuteNextAction()
        {
            IntentHelper.OpenClientEmailApp(sendTo, subject);
        }
    }
}
