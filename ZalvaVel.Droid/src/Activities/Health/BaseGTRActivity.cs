/*
 * Runs a three-step fragment flow in one container: terms, then a linking step, then
 * synchronization, after which a web single sign-on opens the dashboard. OnCreate picks the entry
 * step from saved preferences, and after a recreation it restores the tag saved in
 * OnSaveInstanceState. Every step goes through ShowFragment, which records the visible tag and
 * replaces the container only when no fragment with that tag exists. The public NextFragment
 * advances the flow, OnSelectedAccount stores an account choice, and back navigation is delegated
 * entirely to the subclass.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.GTR;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Health
{
    public abstract class BaseGTRActivity : BaseActivity, IGTRAccount
    {
        private AccountManager accountManager;
        /// <summary>
        /// Tag of the step last passed to ShowFragment; it is saved across recreation so the same
        /// step is looked up again.
        /// </summary>
        private string visibleFragment;
        private const string synchronizationTagFragment = "synchronizationFragment";
        private const string termsAndConditionsTagFragment = "termsAndConditionsTagFragment";
        private const string gtrGoogleFitTagFragment = "gtrGoogleFitTagFragment";
        private SingleSignOnHelper singleSignOn;

        [InjectView(Resource.Id.fragmentContainer)]
        protected readonly FrameLayout fragmentContainer;

        protected abstract void ConfigOnbackPressed();

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_gtr;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            accountManager = new AccountManager();
            singleSignOn = new SingleSignOnHelper();
            SetLabels();
            // Runs before CheckInstance, so after a recreation the saved tag overwrites the one
            // chosen here.
            ValidateFragmentoToShow();
            CheckInstance(savedInstanceState);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(SharedKeys.FragmentTag, visibleFragment);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's up arrow, is treated as back.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            // The base back handling is never called, so the fragment back stack is not popped
            // here; the subclass decides where to go.
            ConfigOnbackPressed();
        }

        private void CheckInstance(Bundle savedInstanceState)
        {
            // Only after a recreation; on a first launch the step chosen from preferences stands.
            if (savedInstanceState != null)
            {
                visibleFragment = savedInstanceState.GetString(SharedKeys.FragmentTag);
                var currentFragment = SupportFragmentManager.FindFragmentByTag(visibleFragment);
                ShowFragment(currentFragment, visibleFragment);
            }
        }

        private void SetLabels()
        {
            TitleBar = GTRStrings.GTRTitle;
        }

        private void ValidateFragmentoToShow()
        {
            // Access to the fitness activity skips straight to synchronization. Otherwise,
            // accepted terms lead to the linking step and anything else starts at the terms.
            if (preferenceManager.HasAccessToFitnessActivity())
            {
                ShowSynchronizationFragment();
            }
            else
            {
                if (preferenceManager.IsGTRTerms())
                {
                    ShowGTRGoogleFitFragment();
                }
                else
                {
                    ShowTermsFragment();
                }
            }
        }

        private void ShowTermsFragment()
        {
            ShowFragment(new GTRTermsFragment(), termsAndConditionsTagFragment);
        }

        private void ShowSynchronizationFragment()
        {
            ShowFragment(new GTRSynchronizationFragment(), synchronizationTagFragment);
        }

        private void ShowGTRGoogleFitFragment()
        {
            ShowFragment(new GTRGoogleFitFragment(), gtrGoogleFitTagFragment);
        }

        private void OpenGTRDashboard()
        {
            singleSignOn.WebSingleSignOnHelper(this, "PlanRecompensas", "startup");
        }

        private void ShowFragment(Android.Support.V4.App.Fragment temporal, string tag)
        {
            var currentFragment = SupportFragmentManager.FindFragmentByTag(tag);
            visibleFragment = tag;
            // A fragment already registered under the tag, as after a recreation, is kept and no
            // transaction runs; visibleFragment is updated either way.
            if (currentFragment == null)
            {
                SupportFragmentManager
                    .BeginTransaction()
                    .Replace(fragmentContainer.Id, temporal, tag)
                    .AddToBackStack(null)
                    .Commit();
            }
        }

        public void NextFragment()
        {
            var currentFragment = SupportFragmentManager.FindFragmentById(fragmentContainer.Id);
            // Dispatches on the runtime class name of the fragment in the container: terms go to
            // the linking step, that step goes to synchronization, and synchronization opens the
            // dashboard. Any other class does nothing.
            switch (currentFragment.GetType().Name)
            {
                case "GTRTermsFragment":
                    ShowGTRGoogleFitFragment();
                    break;
                case "GTRGoogleFitFragment":
                    ShowSynchronizationFragment();
                    break;
                case "GTRSynchronizationFragment":
                    OpenGTRDashboard();
                    break;
            }
        }

        public void OnSelectedAccount(string account)
        {
            preferenceManager.SaveGTRAccount(account);
        }
    }
}
