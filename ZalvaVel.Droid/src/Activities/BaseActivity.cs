using System;
using System.Collections.Generic;
using Android.App;
using Android.Arch.Lifecycle;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.Platform;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace ZalvaVel.Droid.Activities
{
    /// <summary>
    /// Base of the app's screens. Each subclass names its layout, theme and whether the toolbar shows
    /// the back arrow; OnCreate puts the layout under the toolbar of activity_base and readies the
    /// helpers every screen uses (navigation, view models, analytics, tracking, permissions).
    /// </summary>
    public abstract class BaseActivity : AppCompatActivity
    {
        protected abstract int LayoutResource { get; }

        protected abstract ActivityThemes BaseTheme { get; }

        protected abstract bool EnableBackNavigation { get; }

        /// <summary>
        /// Name of the back stack entries that BaseFragment.MoveFoward adds and MoveToInitFlow pops to.
        /// </summary>
        public virtual string StackTag => GetType().Name;

        public ViewModelManager ViewModelManager { get; private set; }

        public RuntimePermission RuntimePermission { get; private set; }

        protected IntentHelper IntentHelper;

        protected CustomTabsHelper CustomTabsHelper;

        protected IGoogleAnalyticsEvents GoogleAnalytics;

        protected ITrackingProvider AXATrackingEvents;

        protected PreferenceManager preferenceManager;

        public Toolbar Toolbar { get; private set; }

        protected Button ToolbarButton { get; private set; }

        /// <summary>
        /// The container fragments are put in; a screen with its own container sets it.
        /// </summary>
        public FrameLayout ContentLayout { get; set; }

        public NotificationManager NotificationManager => (NotificationManager)GetSystemService(NotificationService);

        protected string TitleBar
        {
            get => SupportActionBar.Title;
            set => SupportActionBar.Title = value;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            SetTheme(ThemeResource(BaseTheme));
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_base);
            Toolbar = FindViewById<Toolbar>(Resource.Id.base_toolbar);
            ToolbarButton = FindViewById<Button>(Resource.Id.base_toolbar_button);
            ContentLayout = FindViewById<FrameLayout>(Resource.Id.base_content);
            LayoutInflater.Inflate(LayoutResource, ContentLayout, true);
            SetSupportActionBar(Toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(EnableBackNavigation);
            if (BaseTheme == ActivityThemes.Transparent)
            {
                Toolbar.Visibility = ViewStates.Gone;
                SupportActionBar.Hide();
            }

            ViewModelManager = new ViewModelManager();
            CustomTabsHelper = new CustomTabsHelper(this);
            IntentHelper = new IntentHelper(this, CustomTabsHelper);
            RuntimePermission = new RuntimePermission(this);
            preferenceManager = new PreferenceManager();
            GoogleAnalytics = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            AXATrackingEvents = ServiceLocator.Get<ITrackingProvider>();
        }

        protected override void OnDestroy()
        {
            ViewModelManager?.RemoveAll();
            base.OnDestroy();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home && EnableBackNavigation)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public object GetViewModel(Type viewModel)
        {
            return ViewModelProviders.Of(this).Get(Class.FromType(viewModel));
        }

        /// <summary>
        /// For a view model without a default constructor: the instance given is the one handed out.
        /// </summary>
        public object GetViewModel<T>(Type viewModel, BaseViewModel<T> modelClass)
        {
            var factory = new ViewModelFactory<BaseViewModel<T>>(Application, modelClass);
            return ViewModelProviders.Of(this, factory).Get(Class.FromType(viewModel));
        }

        public bool IsNetworkConnected()
        {
            return ServiceLocator.Get<INetworkManager>().IsConnected;
        }

        public bool AreNotificationsEnabled()
        {
            return NotificationManagerCompat.From(this).AreNotificationsEnabled();
        }

        /// <summary>
        /// True when the device draws its navigation buttons on the screen, over the app's bottom edge.
        /// </summary>
        public bool HasNavigationButtons()
        {
            return !ViewConfiguration.Get(this).HasPermanentMenuKey && !KeyCharacterMap.DeviceHasKey(Keycode.Back);
        }

        public void ShowToast(string message)
        {
            Toast.MakeText(this, message, ToastLength.Long).Show();
        }

        public void ShowErrorDialog(string message)
        {
            new AlertDialog.Builder(this)
                .SetMessage(message)
                .SetCancelable(false)
                .SetPositiveButton(CommonStrings.Accept, (sender, args) => { })
                .Show();
        }

        /// <summary>
        /// Asks before going on: accepting opens the target with the extras, for a result.
        /// </summary>
        protected void ShowConfirmationDialog(string title, string message, Bundle extras, Type target)
        {
            new AlertDialog.Builder(this)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(CommonStrings.Accept, (sender, args) => IntentHelper.Navigate(ActionType.ActivityForResult, target, extras))
                .SetNegativeButton(CommonStrings.Cancel, (sender, args) => { })
                .Show();
        }

        /// <summary>
        /// Shows the error in the state layout's empty view: its image, message and, when given, title.
        /// </summary>
        protected void ShowErrorState(StateLayout stateLayout, int imageResource, string message, string title = null)
        {
            stateLayout.SetEmptyImageResource(imageResource);
            stateLayout.SetEmptyTitleText(title ?? string.Empty);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        protected void FragmentTransactionWithFrameLayout(FrameLayout frameLayout, Android.Support.V4.App.Fragment fragment, StateLayout stateLayout)
        {
            SupportFragmentManager.BeginTransaction().Replace(frameLayout.Id, fragment).Commit();
            stateLayout.ShowContent();
        }

        protected void HideKeyboardFromInput(View input)
        {
            var inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(input.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Back to the main menu, closing every screen above it.
        /// </summary>
        protected void GoToMainMenu()
        {
            var intent = new Intent(MainMenuAction);
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            StartActivity(intent);
            Finish();
        }

        /// <summary>
        /// Back to the menu of a world (health, mobility...), closing every screen above it.
        /// </summary>
        protected void GoToWorldMenu(Type worldMenu)
        {
            var flags = new List<ActivityFlags> { ActivityFlags.ClearTop, ActivityFlags.SingleTop };
            IntentHelper.Navigate(ActionType.Activity, worldMenu, null, flags);
            Finish();
        }

        /// <summary>
        /// The action the main menu's intent filter takes.
        /// </summary>
        private const string MainMenuAction = "MainMenuActivity";

        private static int ThemeResource(ActivityThemes theme)
        {
            switch (theme)
            {
                case ActivityThemes.Transparent:
                    return Resource.Style.AppTheme_Transparent;
                case ActivityThemes.SearchView:
                    return Resource.Style.AppTheme_SearchView;
                case ActivityThemes.Preference:
                    return Resource.Style.AppTheme_Preference;
                case ActivityThemes.WebView:
                    return Resource.Style.AppTheme_WebView;
                default:
                    return Resource.Style.AppTheme;
            }
        }
    }
}
