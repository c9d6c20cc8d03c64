/*
 * Hosts the app's main screen: a bottom navigation bar swaps one frame between four fragments
 * (home, wallet and urgency menus, and profile), built once in OnCreate and kept in a dictionary
 * by key. Both OnCreate and OnResume first gate on terms acceptance. Once the terms are accepted,
 * the user's driving-data consent is fetched from the server. That answer drives a chain: the
 * disclosure screen, location and activity-recognition permissions, provider setup, an optional
 * pre-home screen, and finally a one-time personal data form. The selected item id is carried
 * across recreation and new intents through bundles.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.BottomNavigation;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Com.Zendrive.Sdk;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.PreHomeView;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Account;
using ZalvaVel.Droid.Activities.Navigation.Visitor;
using ZalvaVel.Droid.Activities.ZenDrive;
using ZalvaVel.Droid.Fragments.Account;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Fragments.Navigation;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Droid.Visitor;
using static ZalvaVel.Core.Resources.CommonStrings;
using static ZalvaVel.Core.Resources.GoogleAnalyticsStrings;
using static ZalvaVel.Core.Resources.MenuStrings;
using static ZalvaVel.Droid.Fragments.BottomSheet.TermsAndConditionsBottomSheetFragment;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Activities.Navigation
{
    /// <summary>
    /// With single-task launch, a later start reaches the running instance through OnNewIntent
    /// rather than creating a new one. The intent filter also lets the activity be started by an
    /// action string equal to the class name.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    [IntentFilter(new[] { nameof(MainMenuActivity) }, Categories = new[] { Intent.CategoryDefault })]
    public class MainMenuActivity : BaseActivity, BottomNavigationView.IOnNavigationItemSelectedListener, IElement, IZendriveOperationCallback
    {
        #region InjectView
        [InjectView(Resource.Id.bottom_navigation)]
        private BottomNavigationView bottomNavigationView;
        [InjectView(Resource.Id.menu_content)]
        private FrameLayout menuContent;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => false;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_main_menu;
        // These four strings are the keys of menuDictionary and the values tagFragment can hold.
        private const string homeMenu = "Home";
        private const string walletMenu = "Wallet";
        private const string profileMenu = "Profile";
        private const string urgencyMenu = "Urgency";
        // Last known consent, set either from the server status or from the disclosure screen's
        // result.
        private bool userAllowedZendrive;
        private bool openDisclousurePopUp;
        // Makes the pre-home screen appear at most once per activity instance; later checks go
        // straight to the update data form.
        private bool preHomeViewShown;
        #endregion

        #region Data
        private Dictionary<string, Android.Support.V4.App.Fragment> menuDictionary;
        private MenuManager menuManager;
        private PlatformResourceHelper resourceHelper;
        private PreHomeHelper preHomeHelper;
        // True for 2000 ms after a first back press, during which a second press really goes back.
        private bool doubleBackToExitPressedOnce;
        // Resource id of the selected bottom item. It is read by OnResume to re-show that tab and
        // saved in the instance state.
        private int menuItem;
        private ZendrivePermissionManager zendrivePermissionManager;
        private LocationProvider locationProvider;
        private ZendriveProvider zendriveProvider;
        // Request codes matched in OnActivityResult. The wallet, home and urgency codes are handed
        // to their MenuFragment, so results for activities those fragments start come back here
        // and are routed back to them.
        private const int gpsPermissionsRequestCode = 1;
        private const int walletOptionRequestCode = 2;
        private const int homeOptionRequestCode = 3;
        private const int urgencyOptionRequestCode = 4;
        private const int preHomeViewRequestCode = 5;
        // Key of the fragment last put in the frame; the terms callback uses it to reach the
        // visible menu fragment.
        private string tagFragment;
        private PermissionHelper permissionHelper;
        #endregion

        #region Activity Callbacks
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Binding comes first, since most later steps use bottomNavigationView or menuContent.
            Cheeseknife.Inject(this);
            menuManager = new MenuManager();
            resourceHelper = new PlatformResourceHelper(this);
            preHomeHelper = new PreHomeHelper();
            permissionHelper = new PermissionHelper(this);
            ShowTermsAndConditionBottomSheet();
            TitleBar = string.Empty;
            SupportActionBar.SetIcon(GetDrawable(Resource.Drawable.ic_applogo));
            zendriveProvider = new ZendriveProvider(this);
            zendrivePermissionManager = new ZendrivePermissionManager();
            // Starts from the item requested by the launching intent, defaulting to home; GetExtra
            // then lets a saved bundle override it.
            menuItem = Intent.GetIntExtra(MenuStrings.menuItem, Resource.Id.action_home);
            GetExtra(savedInstanceState);
            // The listener is attached only further down, so here the highlight moves without
            // switching fragments; OnResume shows the matching fragment.
            ChangeIconButton();
            GoogleAnalytics.TrackAppPage(MainScreen);
            // Must precede ReplaceFragment(homeMenu), which indexes the dictionary and would throw
            // KeyNotFoundException on an empty one.
            SetBottomBarNavigations();
            BottomNavigationViewHelper.RemoveShiftMode(bottomNavigationView);
            bottomNavigationView.SetOnNavigationItemSelectedListener(this);
            bottomNavigationView.LabelVisibilityMode = LabelVisibilityMode.LabelVisibilityLabeled;
            // Home goes in first whatever menuItem is; OnResume then switches to the selected tab.
            ReplaceFragment(homeMenu);
            CheckInstance(savedInstanceState);
        }

        // Re-applies the fragment, title and icon for menuItem on every resume, for example after
        // OnNewIntent changed menuItem or on return from another activity.
        protected override void OnResume()
        {
            ShowTermsAndConditionBottomSheet();
            InvalidateOptionsMenu();
            NavigationItemSelected(menuItem);
            ChangeIconButton();
            base.OnResume();
        }

        // Dispatches on request code and result. The disclosure's Ok or Canceled records and sends
        // the choice, then continues to the pre-home check. The three menu codes return data to
        // the fragment that asked. The pre-home result goes to the update data form whatever its
        // result code. Any other pairing, such as a menu code returning Canceled, is ignored.
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Ok from the disclosure screen counts as consent, tracked as a GPS activation.
            if (requestCode == gpsPermissionsRequestCode && resultCode == Result.Ok)
            {
                GoogleAnalytics.TrackAppEvent(Permissions, GPSActivation, ActivateGPSNow);
                SendUserPermissionChoice(true);
                userAllowedZendrive = true;
                CheckPreHomeConfig();
            }
            else if(requestCode == walletOptionRequestCode && resultCode == Result.Ok)
            {
                (menuDictionary[walletMenu] as MenuFragment).ShowUnavailabilityActivityForResult(data);
            }
            else if (requestCode == homeOptionRequestCode && resultCode == Result.Ok)
            {
                (menuDictionary[homeMenu] as MenuFragment).ShowUnavailabilityActivityForResult(data);
            }
            else if (requestCode == urgencyOptionRequestCode && resultCode == Result.Ok)
            {
                (menuDictionary[urgencyMenu] as MenuFragment).ShowUnavailabilityActivityForResult(data);
            }
            else if (requestCode == gpsPermissionsRequestCode && resultCode == Result.Canceled)
            {
                userAllowedZendrive = false;
                GoogleAnalytics.TrackAppEvent(Permissions, GoogleAnalyticsStrings.NotNow, ActivateGPSLater);
                SendUserPermissionChoice(false);
                CheckPreHomeConfig();
            }else if(requestCode == preHomeViewRequestCode)
            {
                // Whatever button closed the pre-home screen, the flow ends at the update data
                // form check.
                ShowUpdateDataForm();
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Keeps the selected tab across recreation; it is read back in OnRestoreInstanceState
            // and in OnCreate.
            outState.PutInt(MenuStrings.menuItem, menuItem);
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            // Bundle.GetInt returns 0 when the key is absent, which NavigationItemSelected matches
            // to no tab.
            menuItem = savedInstanceState.GetInt(MenuStrings.menuItem);
            base.OnRestoreInstanceState(savedInstanceState);
        }

        // First press shows a snackbar whose Yes action closes the whole task through
        // FinishAffinity. A second press within 2000 ms does the normal back instead. The posted
        // handler clears the flag after that delay.
        public override void OnBackPressed()
        {
            if (doubleBackToExitPressedOnce)
            {
                base.OnBackPressed();
                return;
            }

            doubleBackToExitPressedOnce = true;
            Snackbar.Make(menuContent, ExitApp, Snackbar.LengthShort).SetAction(Yes, (view) => FinishAffinity()).SetActionTextColor((int)Color.Yellow).Show();
            new Handler().PostDelayed(() => doubleBackToExitPressedOnce = false, 2000);
        }
        #endregion

        #region Functions

        // Any grant other than activity recognition, such as location, starts location loading and
        // Zendrive setup, matching what InitProviders does when permission already exists. Only
        // grantResults[0] is checked.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode != RequestCodeConstant.RequestActivityRecognition && grantResults != null && grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
            {
                this.locationProvider = new LocationProvider(this);
                this.locationProvider.LoadLocation();
                this.zendriveProvider.Setup();
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            // Only the extras are read; an updated menuItem takes effect when OnResume runs
            // NavigationItemSelected.
            GetExtra(intent.Extras);
        }
        #endregion

        #region Delegates

        public bool OnNavigationItemSelected(IMenuItem item)
        {
            // Stored before switching, so the choice survives OnResume and recreation.
            menuItem = item.ItemId;
            return NavigationItemSelected(item.ItemId);
        }

        // Returns true for the four known ids so the bar marks the item selected; any other id
        // returns false and changes nothing. Home shows the logo with an empty title; the other
        // tabs show a title and clear the icon.
        public bool NavigationItemSelected(int item)
        {
            switch (item)
            {
                case Resource.Id.action_home:
                    GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.MainScreen);
                    ReplaceFragment(homeMenu);
                    SupportActionBar.Title = string.Empty;
                    SupportActionBar.SetIcon(GetDrawable(Resource.Drawable.ic_applogo));
                    return true;
                case Resource.Id.action_wallet:
                    GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.Wallet);
                    ReplaceFragment(walletMenu);
                    this.SupportActionBar.Title = MenuStrings.WalletMenu;
                    this.SupportActionBar.SetIcon(null as Drawable);
                    return true;
                case Resource.Id.action_profile:
                    GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.Profile);
                    ReplaceFragment(profileMenu);
                    this.SupportActionBar.Title = MenuStrings.ProfileMenu;
                    this.SupportActionBar.SetIcon(null as Drawable);
                    return true;
                case Resource.Id.action_urgency:
                    GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.HealthEmergency);
                    ReplaceFragment(urgencyMenu);
                    this.SupportActionBar.Title = MenuStrings.UrgencyMenu;
                    this.SupportActionBar.SetIcon(null as Drawable);
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region Private Methods
        // This flag guards against a second disclosure screen while one is open. Only a choice
        // that fails to reach the server resets it, so otherwise the screen opens at most once for
        // each activity instance.
        private void ShowAskPermissionActivity()
        {
            if (!this.openDisclousurePopUp)
            {
                this.openDisclousurePopUp = true;
                IntentHelper.Navigate(ActionType.ActivityForResult, typeof(AskForGPSPermissionActivity), null, null, gpsPermissionsRequestCode);
            }
        }

        private PermissionModel BuildPermissionModel(string name, bool mandatory, int requestCode, string permissionReason)
        {
            return new PermissionModel { Name = name, Mandatory = mandatory, RequestCode = requestCode, PermissionReason = permissionReason };
        }

        // Asks for whichever location permission name the helper returns, marked mandatory.
        protected void ShowLocationRuntimePermissions()
        {
            RequestPermission(
                BuildPermissionModel(
                    this.permissionHelper.ReturnRequestPermission(),
                    true, 5,
                    PermissionStrings.Location
                    ));
        }

        // Wraps one model in a list, the form RuntimePermission.RequestPermission takes.
        private void RequestPermission(PermissionModel permissionModel)
        {
            var modelList = new List<PermissionModel>();
            modelList.Add(permissionModel);
            RuntimePermission.RequestPermission(modelList);
        }


        // Pre-home shows only if it has not been shown in this instance, a config exists, is not
        // switched off and the helper's date range check passes; otherwise the update data form is
        // checked directly. Since the pre-home result also leads to that form, both branches end
        // there.
        private void CheckPreHomeConfig()
        {
            PreHomeModel preHomeModel = menuManager.GetPreHomeViewConfig();
            if (!preHomeViewShown && preHomeModel != null && !preHomeModel.IsOff && preHomeHelper.ValidatePreHomeViewRangeDate())
            {
                ShowPreHomeView(preHomeModel);
            }
            else
            {
                ShowUpdateDataForm();
            }
        }

        // The flag is set before navigating so any later CheckPreHomeConfig skips this screen. The
        // model travels twice: as a parcelable confirmation for the screen's layout and as JSON
        // for its content. Back is disabled there, so a button decides.
        private void ShowPreHomeView(PreHomeModel preHomeModel)
        {
            preHomeViewShown = true;
            var icon = resourceHelper.GetResourceIdentifier(preHomeModel.AndroidImage);
            var confirmationStatus = new ConfirmationStatus();
            confirmationStatus.Title = preHomeModel.Title;
            confirmationStatus.Message = preHomeModel.Description;
            confirmationStatus.ImageResource = SetPreHomeImageResource(icon);
            confirmationStatus.PosstiveButtonTitle = preHomeModel.ContinueButton;
            confirmationStatus.NegativeButtonTitle = preHomeModel.DismisButton;
            confirmationStatus.DisableBackPressed = true;
            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            bundle.PutString(SharedKeys.PreHomeContent, JsonConvert.SerializeObject(preHomeModel));
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(Confirmations.PreHomeActivity), bundle,null,preHomeViewRequestCode);
        }

        private int SetPreHomeImageResource(int imageResource)
        {
            // A 0 id means no drawable was resolved from the config's image name, so ic_urgency is
            // used.
            return imageResource != 0 ? imageResource : Resource.Drawable.ic_urgency;
        }

        private void CheckInstance(Bundle savedInstanceState)
        {
            // Same read as GetExtra, applied to the bundle given to OnCreate.
            if (savedInstanceState != null)
            {
                this.menuItem = savedInstanceState.GetInt(MenuStrings.menuItem);
            }
        }

        // Each fragment is created once and reused on every switch. The menu fragments get their
        // category, an analytics page name and their own request code.
        private void SetBottomBarNavigations()
        {
            this.menuDictionary = new Dictionary<string, Android.Support.V4.App.Fragment>();
            this.menuDictionary.Add(homeMenu, MenuFragment.NewInstance(MenuCategory.Initial, MainScreen, homeOptionRequestCode));
            this.menuDictionary.Add(walletMenu, MenuFragment.NewInstance(MenuCategory.Wallet, GoogleAnalyticsStrings.Wallet, walletOptionRequestCode));
            this.menuDictionary.Add(urgencyMenu, MenuFragment.NewInstance(MenuCategory.Urgency, "Urgencia", urgencyOptionRequestCode));
            this.menuDictionary.Add(profileMenu, new ProfileFragment());
        }

        private void ReplaceFragment(string fragment)
        {
            this.tagFragment = fragment;
            Android.Support.V4.App.FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();
            // Replace swaps out whatever the frame holds; an unknown key throws
            // KeyNotFoundException.
            transaction.Replace(this.menuContent.Id, this.menuDictionary[fragment]);
            transaction.Commit();
        }

        // Path taken when location is already granted: load location, set up Zendrive, then
        // continue to the pre-home check.
        private void InitProviders()
        {
            this.locationProvider = new LocationProvider(this);
            this.locationProvider.LoadLocation();
            this.zendriveProvider.Setup();
            this.CheckPreHomeConfig();
        }

        private void ConfigLocationPermission()
        {
            // The helper gets two callbacks, the disclosure screen and provider setup, and decides
            // inside itself which to run from the location permission state.
            permissionHelper.ValidateLocationPermissionDeniedGranted(
                ShowAskPermissionActivity, InitProviders);
        }
        #endregion

        #region ZendrivePermissionMethods
        // The visitor receives this activity and reports back through the two callbacks; success
        // does nothing further, and failure resets the asked state.
        private void SendUserPermissionChoice(bool choice)
        {
            IVisitor visitor = new SendZendrivePermissionBehavior(this,
                choice, ZenDrivePermissionSuccess, ZenDrivePermissionError);
            Accept(visitor);
        }

        // The choice did not reach the server, so the disclosure is asked again next time.
        private void ZenDrivePermissionError(Exception exception)
        {
            this.openDisclousurePopUp = false;
            this.zendrivePermissionManager.SetGPSPermissionAsked(false);
            ShowToast(exception.Message);
        }

        private void ZenDrivePermissionSuccess(PermissionZenDriveResponse response)
        {

        }

        // Starts the consent flow. A failed status request skips permissions and goes straight to
        // the pre-home check.
        private void GetUserPermissionStatus()
        {
            IVisitor visitor = new
                StatusZendrivePermissionBehavior(this,
                ZenDrivePermissionStatusSuccess, ZenDrivePermissionStatusError);
            Accept(visitor);
        }

        private void ZenDrivePermissionStatusError(Exception exception)
        {
            this.CheckPreHomeConfig();
        }

        // The server flag decides the flow. Consent means location setup follows. No consent means
        // the disclosure is shown until a choice reaches the server; after that, the code goes
        // straight to pre-home.
        private void ZenDrivePermissionStatusSuccess(StatusPermissionZenDriveResponse response)
        {
            // Stored before ValidatePermissions, which branches on it.
            userAllowedZendrive = response.ZendrivePermissions;

            if (ValidatePermissions())
            {
                if (this.userAllowedZendrive)
                {
                    this.ConfigLocationPermission();
                }
                else
                {
                    this.CheckPreHomeConfig();
                }
            }
        }

        // Returns false only when there is no consent and the disclosure was never asked. It then
        // opens the disclosure, records it as asked, and leaves the rest to OnActivityResult.
        // Otherwise it requests activity recognition if needed and returns true. Example: consent
        // true marks asked and returns true, leading to location setup. Consent false but already
        // asked returns true, leading to the pre-home check.
        private bool ValidatePermissions()
        {
            if (this.userAllowedZendrive)
            {
                this.zendrivePermissionManager.SetGPSPermissionAsked(true);
            }
            else
            {
                if (!this.zendrivePermissionManager.IsGPSPermissionAsked())
                {
                    this.ShowAskPermissionActivity();
                    this.zendrivePermissionManager.SetGPSPermissionAsked(true);
                    return false;
                }
            }

           this.ConfigPermissionPhysicalActivity();
            return true;
        }

        public void Accept(IVisitor visitor)
        {
            // Gives the visitor this activity, so the behavior objects can act on it.
            visitor.Visit(this);
        }

        private void GetExtra(Bundle saveInstanceState)
        {
            // A null bundle leaves menuItem unchanged; a bundle without the key sets it to 0.
            if (saveInstanceState != null)
            {
                this.menuItem = saveInstanceState.GetInt(MenuStrings.menuItem);
            }
        }

        private void ChangeIconButton()
        {
            this.bottomNavigationView.SelectedItemId = menuItem;
        }

        // Detaches this activity as the bar's listener, so taps stop switching fragments; within
        // this class only OnCreate attaches it.
        public void DisableBottonNavigationListener()
        {
            this.bottomNavigationView.SetOnNavigationItemSelectedListener(null);
        }

        // Until the accepted flag is saved, the sheet is shown and the consent flow waits for its
        // confirm button; once accepted, the status request starts at once.
        private void ShowTermsAndConditionBottomSheet()
        {
            var termsAcepted = preferenceManager.RetrieveBoolPreference(termsAceptedKey);
            if(!termsAcepted)
            {
                var bottomSheet = TermsAndConditionsBottomSheetFragment.NewInstance(GoogleAnalyticsStrings.TermsAndConditions, CommonStrings.TermsAndConditionsDescription, CommonStrings.IHaveReadAndAgreeTermsAndConditions);
                bottomSheet.ConfirmButton += ConfirmationBottomSheet_TermsAndConditions;
                bottomSheet.Show(this.SupportFragmentManager, tag);
            }
            else
            {
                GetUserPermissionStatus();
            }
        }

        // Starts the consent flow, saves acceptance so the sheet is not shown again, and notifies
        // the visible menu fragment. Profile is skipped because it is not a MenuFragment.
        private void ConfirmationBottomSheet_TermsAndConditions(object sender, EventArgs e)
        {
            GetUserPermissionStatus();
            preferenceManager.SaveBoolPreferences(true, termsAceptedKey);
            if (tagFragment != profileMenu)
            {
                ((menuDictionary[tagFragment] as MenuFragment)).CheckTermsAndConditions();
            }
        }
        #endregion
        #region UpdateData


        private bool ValidateUpdateDataForm()
        {
            // Once this preference is true the update data form is not opened again, across
            // launches, until ChangeStatusDataForm(false) is called.
            return preferenceManager.RetrieveBoolPreference("IsOpenUpdateDataForm");
        }

        public void ChangeStatusDataForm(bool status)
        {
            preferenceManager.SaveBoolPreferences(status, "IsOpenUpdateDataForm");
        }

        private void ShowUpdateDataForm()
        {
            if (!ValidateUpdateDataForm())
            {
                // The flag is saved before navigating, so repeated calls open the form only once.
                this.ChangeStatusDataForm(true);
                IntentHelper.Navigate(ZalvaVel.Droid.Models.Enumerations.ActionType.Activity, typeof(ZalvaVel.Droid.Activities.UpdateData.UpdataPersonalDataFormActivity), null, null, -1);
            }
        }

        #endregion

        private void GPSEventHandler(object sender, DialogClickEventArgs e)
        {
            // Opens the system location settings screen.
            this.StartActivity(new Intent(Android.Provider.Settings.ActionLocationSourceSettings));
        }

        private void ConfigPermissionPhysicalActivity()
        {
            // Activity recognition became a runtime permission in Android 10 (API 29). Older
            // versions skip the request.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
            {
                var result = this.permissionHelper.CheckPermissionStatus(PermissionStrings.PhysicalActivity);
                if (!result)
                {
                    var modelList = new List<PermissionModel>();
                    // Its dedicated request code keeps its result out of the provider setup branch
                    // in OnRequestPermissionsResult.
                    modelList.Add(new PermissionModel { Name = Android.Manifest.Permission.ActivityRecognition, Mandatory = true, RequestCode = RequestCodeConstant.RequestActivityRecognition, PermissionReason = PermissionStrings.PhysicalActivity });
                    RuntimePermission.RequestPermission(modelList);
                }
            }
        }

        #region Zendrive

        public void OnCompletion(ZendriveOperationResult result)
        {
            // Completion callback from Zendrive operations; it only writes a debug log line for
            // success or failure.
            if (result.IsSuccess)
                Android.Util.Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SDKDisabled);
            else
                Android.Util.Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SDKNotDisabled);
        }
        #endregion
    }
}
