/*
 * Confirmation screen whose next action opens the activity named by the stored confirmation
 * status, resolved from its type name, and then closes itself.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using ZalvaVel.Droid.Activities.Appointments.Base;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class AppointmentDefaultConfirmationActivity : BaseAppointmentConfirmationActivity
    {
        protected override void ExecuteNextAction()
        {
            IntentHelper.Navigate(ActionType.Activity, Type.GetType(confirmationStatus.NextActivity), extras, flags);
            // Finishing removes this confirmation from the back stack, so pressing back on the
            // next screen does not return here.
            Finish();
        }
    }

}
