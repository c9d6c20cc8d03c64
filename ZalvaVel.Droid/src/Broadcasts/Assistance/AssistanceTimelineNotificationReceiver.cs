/*
 * Receiver that passes each broadcast, with its context and intent, to the handlers subscribed to
 * its event.
 */
using Android.Content;

namespace ZalvaVel.Droid.Broadcasts.Assistance
{
    [Android.Content.BroadcastReceiver]
    public class AssistanceTimelineNotificationReceiver : BroadcastReceiver
    {
        public event System.Action<Context, Intent> OnReceiveBroadcast;

        public override void OnReceive(Context context, Intent intent)
        {
            // With no subscriber the broadcast is dropped.
            OnReceiveBroadcast?.Invoke(context, intent);
        }
    }
}
