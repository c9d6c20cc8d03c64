// Stand-in for com.google.firebase.iid.FirebaseInstanceId: the device's instance id and push token, made
// once and kept in the app's shared preferences.
using System;
using Android.Content;
using Android.Runtime;

namespace Firebase.Iid
{
    [Register("com/google/firebase/iid/FirebaseInstanceId", DoNotGenerateAcw = true)]
    public sealed class FirebaseInstanceId : Java.Lang.Object
    {
        static FirebaseInstanceId instance;

        FirebaseInstanceId()
        {
        }

        public static FirebaseInstanceId Instance => instance ??= new FirebaseInstanceId();

        static string Stored(string key)
        {
            var prefs = Android.App.AppHost.Application.GetSharedPreferences("com.google.android.gms.appid", FileCreationMode.Private);
            var value = prefs.GetString(key, null);
            if (value == null) {
                value = Guid.NewGuid().ToString("N");
                prefs.Edit().PutString(key, value).Apply();
            }
            return value;
        }

        public string Token => Stored("token");
    }
}
