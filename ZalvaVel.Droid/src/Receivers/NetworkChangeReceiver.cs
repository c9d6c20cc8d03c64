/*
 * Checks whether the active network is connected, shows a toast with the result and records it in
 * isConnected.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Widget;

namespace ZalvaVel.Droid.Receivers
{
    [BroadcastReceiver]
    public class NetworkChangeReceiver : BroadcastReceiver
    {
        bool isConnected = false;

        public override void OnReceive(Context context, Intent intent)
        {
         

        }
        /// <summary>
        /// Reports connected only when an active network exists and its IsConnected is true. With
        /// no active network the result is false and isConnected is reset, so the field always
        /// matches the last check.
        /// </summary>
        private bool IsNetworkAvailable(Context context)
        {
            ConnectivityManager connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            NetworkInfo activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
            if (activeNetworkInfo != null && activeNetworkInfo.IsConnected)
            {
                Toast.MakeText(context, "Internet availablle via Broadcast receiver", ToastLength.Long).Show();
                isConnected = true;
                return true;
            }
            else
            {
                Toast.MakeText(context, "Internet NOT availablle via Broadcast receiver", ToastLength.Long).Show();
                isConnected = false;
                return false;
            }
        }
    }
}
