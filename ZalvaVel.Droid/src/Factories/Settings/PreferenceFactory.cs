/*
 * Picks the settings screen builder that matches the session state and returns the screen it
 * builds.
 */
using Android.Content;

using Android.Support.V7.Preferences;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Droid.Factories.Settings
{
    public class PreferenceFactory
    {
        public PreferenceScreen CreatePreference(Context context, SettingType type, Android.Support.V7.Preferences.Preference.IOnPreferenceClickListener clickListener)
        {
            // This empty screen is what the method returns for any SettingType other than LoggedIn
            // or LoggedOut.
            PreferenceScreen preferenceScreen = new PreferenceManager(context).
                CreatePreferenceScreen(context);

            // Each case builds a new builder, so no preference objects are shared between calls.
            switch (type)
            {
                case SettingType.LoggedIn:
                    preferenceScreen = new PreferenceLoggedIn(context,clickListener).CreateMainPreferenceScreen();
                    break;
                case SettingType.LoggedOut:
                    preferenceScreen = new PreferenceLoggedOut(context, clickListener).CreateMainPreferenceScreen();
                    break;
            }

            return preferenceScreen;
        }
    }
}
