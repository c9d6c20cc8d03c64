// Stand-in for com.google.firebase.remoteconfig.FirebaseRemoteConfig: values from the defaults the app
// sets (a defaults XML resource or a map). There is no config server: a fetch succeeds with nothing new,
// so the defaults stay in force.
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Gms.Tasks;
using Android.Runtime;

namespace Firebase.RemoteConfig
{
    [Register("com/google/firebase/remoteconfig/FirebaseRemoteConfig", DoNotGenerateAcw = true)]
    public sealed class FirebaseRemoteConfig : Java.Lang.Object
    {
        public const string DefaultValueForString = "";

        static FirebaseRemoteConfig instance;
        readonly Dictionary<string, string> defaults = new Dictionary<string, string>();

        FirebaseRemoteConfig()
        {
        }

        public static FirebaseRemoteConfig Instance => instance ??= new FirebaseRemoteConfig();

        public FirebaseRemoteConfigSettings ConfigSettings { get; private set; }

        public void SetConfigSettings(FirebaseRemoteConfigSettings settings) => ConfigSettings = settings;

        // A defaults XML resource: <defaultsMap><entry><key/><value/></entry>...</defaultsMap>.
        public void SetDefaults(int resourceId)
        {
            foreach (var entry in ResourceTable.Document(resourceId).Root.Elements("entry"))
                defaults[(string) entry.Element("key")] = (string) entry.Element("value");
        }

        public void SetDefaults(IDictionary<string, Java.Lang.Object> values)
        {
            foreach (var pair in values)
                defaults[pair.Key] = pair.Value?.ToString();
        }

        public Task Fetch() => Task.Done(null);

        public Task Fetch(long cacheExpirationSeconds) => Task.Done(null);

        // Nothing new was fetched, so nothing is activated.
        public bool ActivateFetched() => false;

        public string GetString(string key) => key != null && defaults.TryGetValue(key, out var v) ? v ?? DefaultValueForString : DefaultValueForString;
    }
}
