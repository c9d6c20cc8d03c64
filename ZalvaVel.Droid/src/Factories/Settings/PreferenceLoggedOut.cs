/*
 * Builds the settings screen for a logged-out user: the same help, privacy and about categories as
 * the logged-in screen, without the location category.
 */
using Android.Content;
using Android.Support.V7.Preferences;

namespace ZalvaVel.Droid.Factories.Settings
{
    public class PreferenceLoggedOut : BasePreference
    {
        /// <summary>
        /// Separate from the base class's private context, which this class cannot reach.
        /// </summary>
        private readonly Context context;

        public PreferenceLoggedOut(Context context, Preference.IOnPreferenceClickListener clickListener)
            : base(context, clickListener)
        {
            this.context = context;
        }

        /// <summary>
        /// CreateLocationCategory is not called, so locationCateogry and locationPreference stay
        /// null for this builder.
        /// </summary>
        public override void CreateCategories()
        {
            CreateHelpCategory();
            CreatePrivacityCategory();
            CreateAboutCategory();
        }

        public override PreferenceScreen CreateMainPreferenceScreen()
        {
            PreferenceScreen preferenceScreen = new PreferenceManager(context)
                .CreatePreferenceScreen(context);

            // Fills the category fields that the AddPreference calls below read.
            CreateCategories();

            preferenceScreen.AddPreference(helpCategory);
            helpCategory.AddPreference(tutorialPreference);
            helpCategory.AddPreference(FAQPreference);
            helpCategory.AddPreference(reportAProblemPreference);
            helpCategory.AddPreference(ratePreference);

            preferenceScreen.AddPreference(privacityCategory);
            privacityCategory.AddPreference(usagePoliticsPreference);
            privacityCategory.AddPreference(privacityPoliticsPreference);

            // The about category follows privacy directly, because no location category is added
            // here.
            preferenceScreen.AddPreference(aboutCategory);
            aboutCategory.AddPreference(versionPreference);

            return preferenceScreen;
        }
    }
}
