/*
 * Turns each service result into an app-wide broadcast. When the result's Status string is
 * present, it is copied onto an intent with action SharedKeys.Activity, and the intent is sent
 * through the stored context.
 */
using Android.Content;
using Android.OS;
using Android.Support.V4.OS;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Receivers
{
    public class AssistanceServicesReceiver : Android.Support.V4.OS.ResultReceiver
    {
        private readonly Context context;

        /// <summary>
        /// Reused for every result, so a Status put by an earlier result stays on the intent when a
        /// later result has none.
        /// </summary>
        private Intent IntentBroadcast;

        public AssistanceServicesReceiver(Handler handler, Context context) : base(handler)
        {
            this.context = context;
            IntentBroadcast = new Intent();
        }

        protected override void OnReceiveResult(int resultCode, Bundle resultData)
        {
            base.OnReceiveResult(resultCode, resultData);
            if (resultData.GetString(SharedKeys.Status) != null)
            {
                IntentBroadcast.PutExtra(SharedKeys.Status, resultData.GetString(SharedKeys.Status));
            }

            IntentBroadcast.SetAction(SharedKeys.Activity);
            context.SendBroadcast(IntentBroadcast);
        }

       
    }
}
