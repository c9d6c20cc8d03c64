/*
 * Hands each received intent to OnReceiveBroadcast with the receiver as sender. With no handler
 * attached, the broadcast is dropped.
 */
using System;
using Android.App;
using Android.Content;

namespace ZalvaVel.Droid.Receivers
{
    [BroadcastReceiver(Enabled = true)]
    public class NotificationReceiver : BroadcastReceiver
    {

        public EventHandler<Intent> OnReceiveBroadcast;
        public override void OnReceive(Context context, Intent intent)
        {
            OnReceiveBroadcast?.Invoke(this, intent);
        }
    }
}
