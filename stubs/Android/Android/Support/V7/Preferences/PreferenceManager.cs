// Stand-in for android.support.v7.preference.PreferenceManager: a settings screen's preferences and the
// fragment that shows them.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/PreferenceManager", DoNotGenerateAcw = true)]
    public class PreferenceManager : Java.Lang.Object
    {
        public PreferenceManager(Context context)
        {
        }

        protected PreferenceManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public PreferenceScreen PreferenceScreen { get; private set; }

        internal event Action Changed;

        internal void NotifyChanged() => Changed?.Invoke();

        public PreferenceScreen CreatePreferenceScreen(Context context) => new PreferenceScreen(context, null) { OwnManager = this };

        public bool SetPreferences(PreferenceScreen screen)
        {
            if (screen == PreferenceScreen)
                return false;
            if (screen != null)
                screen.OwnManager = this;
            PreferenceScreen = screen;
            NotifyChanged();
            return true;
        }

        public Preference FindPreference(string key) => PreferenceScreen?.FindPreference(key);
    }
}
