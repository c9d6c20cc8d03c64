/*
 * A confirmation screen whose follow-up action opens another activity. The target type is resolved
 * by name from the confirmation status and launched with the stored extras and flags, then this
 * screen closes.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.Confirmations
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class DefaultActionConfirmationActivity : BaseConfirmationActivity
    {
        protected override void ExecuteNextAction()
        {
            // System.Type.GetType returns null when NextActivity is not a resolvable type name, so
            // the navigation then receives a null type.
            IntentHelper.Navigate(ActionType.Activity, System.Type.GetType(confirmationStatus.NextActivity), extras, flags);
            Finish();
        }
    }
}
