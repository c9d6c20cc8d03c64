/*
 * Forwards every broadcast it gets to ConnectionStatusChanged, passing the context as sender and
 * no details. Nothing happens when there are no subscribers.
 */
using System;
using Android.App;
using Android.Content;

namespace ZalvaVel.Droid.Receivers
{
    [BroadcastReceiver]
    public class NetworkStatusBroadcastReceiver : BroadcastReceiver
    {

        public event EventHandler ConnectionStatusChanged;

        public override void OnReceive(Context context, Android.Content.Intent intent)
        {
            ConnectionStatusChanged?.Invoke(context, EventArgs.Empty);
        }
    }
}
