/*
 * Shows a confirmation screen when an assistance-service status broadcast arrives. OnReceive reads
 * the Status extra as JSON and picks the created or not-created image. ShowActivity then fills in
 * the rest from the same model. ShowActivity depends on the fields OnReceive has just set, so it
 * cannot run first. Subclasses supply only the two image resources and the two activity type
 * names.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Services;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Receivers
{
    public abstract class BaseServiceStatusBroadcastReceiver : BroadcastReceiver
    {
        private string status;
        private ConfirmationStatus confirmationStatus;
        private AssistanceStatusModel assistanceStatus;
        private IntentHelper intentHelper;

        /// <summary>
        /// Exact, case-sensitive match against the model's Status. Any other value, null included,
        /// gets the not-created image.
        /// </summary>
        private const string createStatus = "CREADO";

        protected abstract string OnNegativeButton { get; }

        protected abstract string HistoricalActivity { get; }

        protected abstract int ImageResourceCreated { get; }

        protected abstract int ImageResourceNotCreated { get; }

        public override void OnReceive(Context context, Intent intent)
        {
            // The extra must hold the JSON of an AssistanceStatusModel, because the Status check
            // below dereferences the deserialized result.
            status = intent.Extras.GetString(SharedKeys.Status);
            assistanceStatus = JsonConvert.DeserializeObject<AssistanceStatusModel>(status);
            confirmationStatus = new ConfirmationStatus();
            intentHelper = new IntentHelper(context);

            if (assistanceStatus.Status == createStatus)
            {
                confirmationStatus.ImageResource = ImageResourceCreated;
            }
            else
            {
                confirmationStatus.ImageResource = ImageResourceNotCreated;
            }
            ShowActivity();
        }

        private void ShowActivity()
        {
            confirmationStatus.Title = assistanceStatus.Title;
            confirmationStatus.Message = assistanceStatus.Message;
            confirmationStatus.PosstiveButtonTitle = AssistanceStrings.RecentServices;
            confirmationStatus.NegativeButtonTitle = CommonStrings.NotNow;
            confirmationStatus.OnNegativeButton = OnNegativeButton;
            confirmationStatus.NextActivity = HistoricalActivity;
            confirmationStatus.DisableBackPressed = true;

            // GoTo carries the type name of the negative-button target, and the parcel carries the
            // whole confirmation model.
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.GoTo, OnNegativeButton);
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));

            // NewTask is needed because the screen is started from a broadcast receiver's context
            // rather than from an activity.
            var flags = new List<ActivityFlags> { ActivityFlags.NewTask };

            intentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), bundle, flags, -1);
        }
    }
}
