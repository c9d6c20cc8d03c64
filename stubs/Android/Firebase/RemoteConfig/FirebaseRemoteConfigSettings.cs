// Stand-in for com.google.firebase.remoteconfig.FirebaseRemoteConfigSettings and its Builder.
using Android.Runtime;

namespace Firebase.RemoteConfig
{
    [Register("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings", DoNotGenerateAcw = true)]
    public sealed class FirebaseRemoteConfigSettings : Java.Lang.Object
    {
        FirebaseRemoteConfigSettings(bool developerMode)
        {
        }

        [Register("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            bool developerMode;

            public Builder SetDeveloperModeEnabled(bool enabled)
            {
                developerMode = enabled;
                return this;
            }

            public FirebaseRemoteConfigSettings Build() => new FirebaseRemoteConfigSettings(developerMode);
        }
    }
}
