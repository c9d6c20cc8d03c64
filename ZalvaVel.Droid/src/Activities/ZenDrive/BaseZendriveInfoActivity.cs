/*
 * Gates a dashboard screen behind two checks: a consent status read through visitor behavior
 * objects, and the fine location runtime permission. OnCreate starts the status read, and its
 * callbacks set userAllowedZendrive. ValidatePermissions then either shows a confirmation panel in
 * stateLayout or starts location loading and SDK setup. The first location callback triggers
 * FetchZendriveDashboard, and its success adds a tutorial fragment or replaces the content with
 * the dashboard fragment. The flags activeGPS, requestGPS, toolbarButtonClicked and
 * zendriveDashboardStarted carry state between these callbacks and the confirmation buttons
 * handled in OnClick.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Com.Zendrive.Sdk;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Navigation.Visitor;
using ZalvaVel.Droid.Callbacks.Permissions;
using ZalvaVel.Droid.Fragments.Zendrive;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Droid.ViewModels.Zendrive;
using ZalvaVel.Droid.Visitor;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Activities.ZenDrive
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class BaseZendriveInfoActivity : BaseActivity, View.IOnClickListener, IElement, IZendriveOperationCallback
    {
        /// <summary>
        /// When a result comes back with this code, OnActivityResult reruns the whole check from
        /// GetUserPermissionStatus.
        /// </summary>
        private const int codePermissionSettings = 1;
        private ZendriveProvider zendriveProvider;
        /// <summary>
        /// Consent flag. It is written by the status callbacks and by ActivateGPSPermission, and
        /// read by ValidatePermissions to pick which panel to show.
        /// </summary>
        private bool userAllowedZendrive;
        private ZendriveDashboardViewModel zendriveDashboardViewModel;
        /// <summary>
        /// Set in FetchDashboardSuccess and serialized into the bundle given to the dashboard
        /// fragment, the tutorial fragment and the help screen.
        /// </summary>
        private BaseResponse<ZendriveDashboardResponse> responseZendriveDashoard;
        private LocationProvider locationProvider;

        /// <summary>
        /// activeGPS is true only while the shown panel has non-empty negative text, which marks it
        /// as the activation panel. requestGPS blocks repeat activation while a request is under
        /// way. ValidatePermissions clears it when it rebuilds the no-location panel.
        /// </summary>
        private bool activeGPS;
        private bool requestGPS;
        /// <summary>
        /// Keeps rapid taps from opening the help screen more than once. OnResume clears it.
        /// </summary>
        private bool toolbarButtonClicked;
        /// <summary>
        /// Set at the start of FetchZendriveDashboard and not cleared, so later location callbacks
        /// do not fetch again.
        /// </summary>
        private bool zendriveDashboardStarted;

        /// <summary>
        /// When true and the tutorial is not yet marked seen, a dashboard response only reveals the
        /// content instead of adding another tutorial fragment.
        /// </summary>
        public bool zendriveTutorialStarted = false;

        private List<PermissionModel> permissions;

        #region UI
        [InjectView(Resource.Id.coordinatorLayoutZendriveSnackbar, false)]
        private View coordinatorLayoutZendriveSnackbar;

        [InjectView(Resource.Id.stateLayoutZendriveDashboardActivity)]
        private ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.frameLayoutContent)]
        private FrameLayout frameLayoutContainer;
        #endregion

        #region Override Methods

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource { get; } = Resource.Layout.activity_zendrive_info;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            zendriveProvider = new ZendriveProvider(this);

            ContentLayout = frameLayoutContainer;

            Title = string.Empty;

            ToolbarButton.Visibility = ViewStates.Gone;

            // The consent status is read first, and every later step hangs off its callbacks.
            GetUserPermissionStatus();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == codePermissionSettings)
            {
                GetUserPermissionStatus();
            }

            // The location resolution code is handled here but is not a code this class starts
            // with. OK loads the dashboard, and any other result closes the screen.
            if (requestCode == (int)RequestCodes.LocationResolutionRequestCode)
            {
                if (resultCode == Result.Ok)
                {
                    FetchZendriveDashboard();
                }
                else
                {
                    OnBackPressed();
                }
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Cleared each time the screen comes back to the front, so help can be opened again.
            toolbarButtonClicked = false;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the up arrow, closes the screen.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            // Calls Finish without base, so fragments pushed with AddToBackStack are not popped
            // one by one, and back always leaves the screen.
            Finish();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
                                                        [GeneratedEnum] Permission[] grantResults)
        {
            // Hands the grant results to RuntimePermission so the callbacks and the
            // OnRequestedPermissionSuccess handler set up in ConfigPermissions can react.
            RuntimePermission.OnRequestPermissionsResult(permissions, grantResults);
        }

        #endregion
        #region methods

        /// <summary>
        /// Wraps the choice and its result handlers in a behavior object. Accept then passes this
        /// activity to that object's Visit method.
        /// </summary>
        private void SendUserPermissionChoice(bool choice)
        {
            var permissionBehavior =
                new SendZendrivePermissionBehavior(
                                                   this,
                                                   choice,
                                                   ZenDrivePermissionSuccess,
                                                   ZenDrivePermissionError);
            Accept(permissionBehavior);
        }

        private void GetUserPermissionStatus()
        {
            // The spinner stays until a panel is shown or a dashboard response arrives.
            stateLayout.ShowProgress();

            var permissionBehavior =
                new StatusZendrivePermissionBehavior(
                                                     this,
                                                     ZenDrivePermissionStatusSuccess,
                                                     ZenDrivePermissionStatusError);
            Accept(permissionBehavior);
        }

        /// <summary>
        /// Returns true only when consent is given and fine location is granted, and in that case
        /// it has already started location loading and SDK setup. Each false path shows a
        /// confirmation panel instead: one asks to activate location, the other reports missing
        /// consent.
        /// </summary>
        private bool ValidatePermissions()
        {
            if (userAllowedZendrive)
            {
                var permissionResult = ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation);

                if (permissionResult != Permission.Granted)
                {
                    // Clearing this lets the next positive tap on this panel run
                    // ActivateGPSPermission.
                    requestGPS = false;

                    CreateStateLayout(
                                      Resource.Drawable.ic_locate_me,
                                      string.Empty,
                                      ZenDriveStrings.MobilityZendriveDashboardNoGpsException,
                                      HealthHelpStrings.ActivateNow,
                                      CommonStrings.NotNow);
                    return false;
                }

                ValidateLocationProvider();
            }
            else
            {
                CreateStateLayout(
                                  Resource.Drawable.ic_no_value_round,
                                  ZenDriveStrings.ZendriveWithoutPermissionsTitle,
                                  ZenDriveStrings.ZendriveWithoutPermissionsDescription,
                                  CommonStrings.Accept,
                                  string.Empty);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The flag is set before the request so a location callback arriving meanwhile does not
        /// start a second fetch. The success and error handlers are registered with
        /// ViewModelManager before InitObserver is called.
        /// </summary>
        private void FetchZendriveDashboard()
        {
            zendriveDashboardStarted = true;

            stateLayout.ShowProgress();

            var accountManager = new AccountManager();

            zendriveDashboardViewModel = GetViewModel(typeof(ZendriveDashboardViewModel)) as ZendriveDashboardViewModel;

            ViewModelManager.AddViewModel(
                                          zendriveDashboardViewModel,
                                          FetchDashboardSuccess,
                                          FetchDashboardError);

            zendriveDashboardViewModel.InitObserver();
        }

        #endregion

        #region UIMethods
        /// <summary>
        /// Builds all three confirmation panels, and both of its buttons report to OnClick through
        /// this activity as the listener.
        /// </summary>
        private void CreateStateLayout(int imageResource, string title, string message, string textPositiveButton, string textNegativeButton)
        {
            ToolbarButton.Visibility = ViewStates.Gone;

            activeGPS = false;

            // The two callers that pass string.Empty as negative text leave activeGPS false, so
            // their positive button closes the screen.
            if (!string.IsNullOrEmpty(textNegativeButton))
            {
                activeGPS = true;
            }

            stateLayout.SetConfirmationImageResource(imageResource);
            stateLayout.SetConfirmationTitleText(title);
            stateLayout.SetConfirmationText(message);
            stateLayout.SetConfirmationPossitiveText(textPositiveButton);
            stateLayout.SetConfirmationPossitiveOnClickListener(this);
            stateLayout.SetConfirmationNegativeText(textNegativeButton);
            stateLayout.SetConfirmationNegativeOnClickListener(this);
            stateLayout.ShowConfirmation();
        }

        /// <summary>
        /// Logs the analytics event, sends a consent of true, then sets the flag locally without
        /// waiting for the server reply and goes straight to the runtime permission request.
        /// </summary>
        private void ActivateGPSPermission()
        {
            // Set first so a second positive tap during the request is ignored by OnClick.
            requestGPS = true;

            GoogleAnalytics.TrackAppEvent(
                                          GoogleAnalyticsStrings.Permissions,
                                          GoogleAnalyticsStrings.GPSActivation,
                                          GoogleAnalyticsStrings.ActivateGPSNow);

            SendUserPermissionChoice(true);

            userAllowedZendrive = true;
            ConfigPermissions();
        }

        private void StartZendriveDashboard()
        {
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(responseZendriveDashoard));

            var fragment = new ZendriveDashboardFragment();
            fragment.Arguments = bundle;

            // Replace removes whatever fragment is in the container, such as the tutorial, before
            // the dashboard is shown.
            SupportFragmentManager.BeginTransaction().Replace(frameLayoutContainer.Id, fragment).AddToBackStack(null)
                                  .Commit();

            stateLayout.ShowContent();
        }

        /// <summary>
        /// Each call adds another Click handler to ToolbarButton. toolbarButtonClicked keeps the
        /// help screen from opening more than once per resume, however many handlers run.
        /// </summary>
        public void ShowButtonHelp()
        {
            ToolbarButton.Visibility = ViewStates.Visible;

            ToolbarButton.Text = SettingStrings.Help;

            ToolbarButton.Click += ToolbarButton_Click;
        }

        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            GoogleAnalytics.TrackAppEvent(
                                          GoogleAnalyticsStrings.DashboardZendrive,
                                          GoogleAnalyticsStrings.HelpDashboardZendrive,
                                          GoogleAnalyticsStrings.HelpDashboardZendrive);
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(responseZendriveDashoard));

            // The bundle is built on every tap, but navigation happens only for the first tap
            // since the last OnResume.
            if (!toolbarButtonClicked)
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(ZendriveHelpActivity), bundle);
            }

            toolbarButtonClicked = true;
        }

        private void StartZendriveTutorial()
        {
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(responseZendriveDashoard));

            var fragment = new ZendriveTutorialFragment();
            fragment.Arguments = bundle;

            // Uses Add rather than Replace, so the tutorial is placed in the container over what
            // is already there.
            SupportFragmentManager.BeginTransaction().Add(frameLayoutContainer.Id, fragment).AddToBackStack(null)
                                  .Commit();

            stateLayout.ShowContent();
        }

        /// <summary>
        /// Registers snackbar callbacks, shown in coordinatorLayoutZendriveSnackbar, for denied and
        /// never-ask outcomes. It also subscribes PermissonRequested to success and requests fine
        /// location as a mandatory permission. Each call adds one more subscription to
        /// OnRequestedPermissionSuccess.
        /// </summary>
        private void ConfigPermissions()
        {
            var onDeniedPermissionCallback =
                new DeniedRationalePermissionCallback(this, coordinatorLayoutZendriveSnackbar);
            var onNeverAskPermissionCallback = new SnackBarNeverAskCallback(this, coordinatorLayoutZendriveSnackbar);

            RuntimePermission.SetOnDeniedPermission(onDeniedPermissionCallback);
            RuntimePermission.SetOnNeverAskPermission(onNeverAskPermissionCallback);
            RuntimePermission.OnRequestedPermissionSuccess += PermissonRequested;

            permissions = new List<PermissionModel>
            {
                new PermissionModel
                {
                    Name = Android.Manifest.Permission.AccessFineLocation,
                    Mandatory = true,
                    RequestCode = RequestCodeConstant.RequestLocations,
                    PermissionReason = PermissionStrings.Location
                }
            };

            RuntimePermission.RequestPermission(permissions);
        }


        /// <summary>
        /// The granted list is not inspected: any success goes straight to location loading.
        /// </summary>
        private void PermissonRequested(IEnumerable<PermissionModel> permission)
        {
            ValidateLocationProvider();
        }

        /// <summary>
        /// Creates a new provider on each call. SDK setup starts right away, without waiting for
        /// the location result.
        /// </summary>
        private void ValidateLocationProvider()
        {
            locationProvider = new LocationProvider(this);
            locationProvider.OnCustomLocationReady += LocationProvider_Success;
            locationProvider.LoadLocation();

            zendriveProvider.Setup();
        }

        private void LocationProvider_Success(CustomLocation obj)
        {
            if (!zendriveDashboardStarted)
            {
                FetchZendriveDashboard();
            }
        }

        /// <summary>
        /// Reuses the consent panel's image and title but shows the error message. Because the
        /// negative text is empty, the positive button closes the screen.
        /// </summary>
        private void FetchDashboardError(Exception exception)
        {
            CreateStateLayout(
                              Resource.Drawable.ic_no_value_round,
                              ZenDriveStrings.ZendriveWithoutPermissionsTitle,
                              exception.Message,
                              CommonStrings.Accept,
                              string.Empty);
        }

        private void FetchDashboardSuccess(BaseResponse<ZendriveDashboardResponse> response)
        {
            responseZendriveDashoard = response;

            // If the tutorial was already seen, the dashboard replaces the content. Otherwise the
            // tutorial is added the first time. If a later response arrives after the tutorial
            // started, the current content is simply revealed.
            if (preferenceManager.HasSeenTutorialZendrive())
            {
                StartZendriveDashboard();
            }
            else if (!zendriveTutorialStarted)
            {
                StartZendriveTutorial();
            }
            else
            {
                stateLayout.ShowContent();
            }
        }

        /// <summary>
        /// A failed status read counts as no consent, so the consent panel is shown. The boolean
        /// result is not needed here.
        /// </summary>
        private void ZenDrivePermissionStatusError(Exception exception)
        {
            userAllowedZendrive = false;
            ValidatePermissions();
        }

        private void ZenDrivePermissionStatusSuccess(StatusPermissionZenDriveResponse response)
        {
            userAllowedZendrive = response.ZendrivePermissions;

            // Setup is called here only when both checks pass. ValidatePermissions has already
            // triggered it on that same path.
            if (ValidatePermissions() && userAllowedZendrive)
            {
                zendriveProvider.Setup();
            }
        }

        private void ZenDrivePermissionError(Exception exception) { }

        private void ZenDrivePermissionSuccess(PermissionZenDriveResponse response) { }

        #endregion

        #region Interface Method

        public void OnClick(View v)
        {
            var id = v.Id;

            // Only the confirmation's positive button triggers activation. Every other click
            // closes the screen.
            if (id == Resource.Id.btn_Possitive)
            {
                if (activeGPS)
                {
                    if (!requestGPS)
                    {
                        ActivateGPSPermission();
                    }
                }
                else
                {
                    OnBackPressed();
                }
            }
            else
            {
                OnBackPressed();
            }
        }

        /// <summary>
        /// Double dispatch: the behavior object gets this activity and runs its work, then reports
        /// back through the delegates it was built with.
        /// </summary>
        public void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion
        /// <summary>
        /// SDK operation callback. Its only effect is a debug log line chosen by result.IsSuccess.
        /// </summary>
        public void OnCompletion(ZendriveOperationResult result)
        {
            if (result.IsSuccess)
            {
                Android.Util.Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SDKDisabled);
            }
            else
            {
                Android.Util.Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SDKNotDisabled);
            }
        }
    }
}
