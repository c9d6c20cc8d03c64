/*
 * Receives Firebase token-refresh events and passes the current instance-ID token to
 * SendNewTokenToServer, which only writes it to the debug log under the "token" tag.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Firebase.Iid;

namespace ZalvaVel.Droid.Services.FirebaseNotification
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseConfigService : FirebaseInstanceIdService
    {
        public override void OnTokenRefresh()
        {
            base.OnTokenRefresh();
            SendNewTokenToServer(FirebaseInstanceId.Instance.Token);
        }

        private void SendNewTokenToServer(string token)
        {
            Log.Debug("token", token);
        }
    }
}
