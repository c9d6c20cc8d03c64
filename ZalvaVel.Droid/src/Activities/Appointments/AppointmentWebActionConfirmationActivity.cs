/*
 * A confirmation screen whose next action passes the received extras to IntentHelper.Navigate as a
 * web action; launched from ShowContactError, these extras carry the web address under
 * WebParamBundle.
 */
using Android.App;
using Android.Content.PM;
using ZalvaVel.Droid.Activities.Appointments.Base;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class AppointmentWebActionConfirmationActivity: BaseAppointmentConfirmationActivity
    {
        protected override void ExecuteNextAction()
        {
            IntentHelper.Navigate(ActionType.Web, null, true, extras);
        }
    }
}
