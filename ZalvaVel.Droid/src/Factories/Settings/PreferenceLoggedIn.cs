/*
 * Builds the settings screen for a logged-in user, with help, privacy, location and about
 * categories.
 */
using Android.Content;
using Android.Support.V7.Preferences;

namespace ZalvaVel.Droid.Factories.Settings
{
    public class PreferenceLoggedIn : BasePreference
    {
        /// <summary>
        /// Separate from the base class's private context, which this class cannot reach.
        /// </summary>
        private readonly Context context;

        public PreferenceLoggedIn(Context context, Preference.IOnPreferenceClickListener clickListener)
            : base(context, clickListener)
        {
            this.context = context;
        }

        public override void CreateCategories()
        {
            CreateHelpCategory();
            CreatePrivacityCategory();
            CreateLocationCategory();
            CreateAboutCategory();
        }

        public override PreferenceScreen CreateMainPreferenceScreen()
        {
            // A new empty screen from a new PreferenceManager on each call.
            PreferenceScreen preferenceScreen = new PreferenceManager(context)
                .CreatePreferenceScreen(context);

            // Must run before the AddPreference calls, because it fills the category and row
            // fields they read.
            CreateCategories();

            // Each category is added to the screen before its children, so it is already attached
            // to the screen's preference manager when the rows are added to it.
            preferenceScreen.AddPreference(helpCategory);
            helpCategory.AddPreference(tutorialPreference);
            helpCategory.AddPreference(FAQPreference);
            helpCategory.AddPreference(reportAProblemPreference);
            helpCategory.AddPreference(ratePreference);

            preferenceScreen.AddPreference(privacityCategory);
            privacityCategory.AddPreference(usagePoliticsPreference);
            privacityCategory.AddPreference(privacityPoliticsPreference);

            preferenceScreen.AddPreference(locationCateogry);
            locationCateogry.AddPreference(locationPreference);

            preferenceScreen.AddPreference(aboutCategory);
            aboutCategory.AddPreference(versionPreference);

            return preferenceScreen;
        }
    }
}
