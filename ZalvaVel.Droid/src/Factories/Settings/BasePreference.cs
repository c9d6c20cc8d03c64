/*
 * Shared base for building the app's settings screens from Android support-library preference
 * objects. The protected Create*Category methods each build one PreferenceCategory and its leaf
 * preferences and store them in protected fields, without linking them together. A subclass calls
 * the methods it needs, then attaches the categories and their children to a PreferenceScreen. All
 * clickable rows share the listener given to the constructor, and most use keys from SharedKeys,
 * which lets the listener tell rows apart.
 */
using Android.Content;
using Android.Support.V7.Preferences;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.DependencyInjection.Implementations;

namespace ZalvaVel.Droid.Factories.Settings
{
    /// <summary>
    /// Subclasses must implement CreateCategories and CreateMainPreferenceScreen; the fields below
    /// stay null until the matching Create*Category method has run.
    /// </summary>
    public abstract class BasePreference
    {
        /// <summary>
        /// Private, so subclasses cannot read it and keep their own copy of the same context.
        /// </summary>
        private readonly Context context;

        /// <summary>
        /// Public string keys; the preferences built below take their keys from SharedKeys rather
        /// than from these constants.
        /// </summary>
        public const string tutorialKey = "Tutorial";
        public const string FAQKey = "FAQ";
        public const string reportAProblemKey = "ReportAProblem";
        public const string rateKey = "Rate";
        public const string usagePoliticsKey = "UsagePolitics";
        public const string privacyPoliticsKey = "PrivacyPolitics";
        public const string locationPermissionsKey = "LocationPermissions";
        public const string versionKey = "Version";

        public const string helpCategoryKey = "HelpCategory";
        /// <summary>
        /// Set by CreateHelpCategory; reading these fields before that call yields null.
        /// </summary>
        protected PreferenceCategory helpCategory;
        protected PreferenceScreen tutorialPreference;
        protected PreferenceScreen FAQPreference;
        protected PreferenceScreen reportAProblemPreference;
        protected PreferenceScreen ratePreference;

        protected PreferenceCategory privacityCategory;
        protected PreferenceScreen usagePoliticsPreference;
        protected PreferenceScreen privacityPoliticsPreference;

        protected PreferenceCategory locationCateogry;
        protected CheckBoxPreference locationPreference;

        protected PreferenceCategory aboutCategory;
        protected PreferenceScreen versionPreference;

        /// <summary>
        /// One listener instance is attached to every preference built here except
        /// versionPreference.
        /// </summary>
        protected Preference.IOnPreferenceClickListener clickListener;

        /// <summary>
        /// Expected to return a populated screen, which means calling CreateCategories before the
        /// category fields are used.
        /// </summary>
        public abstract PreferenceScreen CreateMainPreferenceScreen();
        public abstract void CreateCategories();

        public BasePreference(Context context, Preference.IOnPreferenceClickListener clickListener)
        {
            this.context = context;
            this.clickListener = clickListener;
        }

        /// <summary>
        /// Creates the help category and its four rows but does not add the rows to the category;
        /// the subclass does that after attaching the category to a screen.
        /// </summary>
        protected void CreateHelpCategory()
        {
            helpCategory = new PreferenceCategory(context)
            {
                Key = SettingStrings.HelpCategory,
                Title = SettingStrings.Help
            };

            // A PreferenceScreen built with a null attribute set serves here as a plain clickable
            // row with a title, optional summary and icon.
            tutorialPreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.TutorialKey,
                Title = SettingStrings.Tutorial,
                OnPreferenceClickListener = clickListener
            };
            tutorialPreference.SetIcon(Resource.Drawable.ic_tutorial);

            FAQPreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.FAQKey,
                Title = SettingStrings.FAQ,
                Summary = SettingStrings.FAQSummary,
                OnPreferenceClickListener = clickListener
            };
            FAQPreference.SetIcon(Resource.Drawable.ic_faq);

            reportAProblemPreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.ReportAProblemKey,
                Title = MenuStrings.ReportIssueTitle,
                Summary = SettingStrings.ReportAProblemSummary,
                OnPreferenceClickListener = clickListener
            };
            reportAProblemPreference.SetIcon(Resource.Drawable.ic_report_problem_settings);

            ratePreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.RateKey,
                Title = SettingStrings.Rate,
                Summary = SettingStrings.RateSummary,
                OnPreferenceClickListener = clickListener
            };
            ratePreference.SetIcon(Resource.Drawable.ic_rate);
        }

        protected void CreatePrivacityCategory()
        {
            // Unlike the help category, this category gets no Key.
            privacityCategory = new PreferenceCategory(context)
            {
                Title = SettingStrings.Privacy
            };

            usagePoliticsPreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.UsagePoliticsKey,
                Title = SettingStrings.UsagePolitics,
                Summary = SettingStrings.UsagePoliticsSummary,
                OnPreferenceClickListener = clickListener
            };
            usagePoliticsPreference.SetIcon(Resource.Drawable.ic_usage_politics);

            privacityPoliticsPreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.PrivacyPoliticsKey,
                Title = SettingStrings.PrivacyPolitics,
                Summary = SettingStrings.PrivacyPoliticsSummary,
                OnPreferenceClickListener = clickListener
            };
            privacityPoliticsPreference.SetIcon(Resource.Drawable.ic_privacy_politics);
        }

        protected void CreateLocationCategory()
        {
            locationCateogry = new PreferenceCategory(context)
            {
                Title = CommonStrings.locationPermissions
            };

            // Checked is reset to false each time the category is built; this method reads no
            // stored permission state.
            locationPreference = new CheckBoxPreference(context)
            {
                Key = SharedKeys.LocationPermissionsKey,
                Title = SettingStrings.LocalizationDescription,
                Checked = false,
                IconSpaceReserved = false,
                OnPreferenceClickListener = clickListener

            };
            locationPreference.SetIcon(Resource.Drawable.ic_permission_location);
        }

        protected void CreateAboutCategory()
        {
            aboutCategory = new PreferenceCategory(context)
            {
                Title = SettingStrings.About,
            };

            // Has no click listener, so tapping it does not reach clickListener. Its summary is
            // the app version, read once from a new PlatformService when the row is built.
            versionPreference = new PreferenceScreen(context, null)
            {
                Key = SharedKeys.VersionKey,
                Title = SettingStrings.Version,
                Summary = new PlatformService().AppVersion,
            };

            versionPreference.SetIcon(Resource.Drawable.ic_about);
        }
    }
}
