/*
 * Builds the settings screen and keeps a location-permission checkbox in step with a remote
 * service through visitor behaviors. OnCreatePreferences creates the helpers and managers, loads
 * the sync options, installs a screen chosen by login state and asks for the current permission
 * status; OnStart asks for that status again. Clicks pass through OnPreferenceClick, where the
 * itemsDisabled flag drops further clicks until the action ends: the send callbacks and the
 * offline branch clear it, and so does OnResume. Toggling the checkbox sends its new state, asking
 * for the Android location permission first when needed, and the callbacks redraw the checkbox and
 * swap the progress layout back to content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.Preferences;
using Android.Views;
using Android.Widget;
using Java.Lang;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Navigation.Visitor;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Factories.Settings;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Droid.Visitor;
using AndroidUri = Android.Net.Uri;
using PreferenceManager = ZalvaVel.Core.Business.Managers.PreferenceManager;


namespace ZalvaVel.Droid.Fragments.Specialized
{
    public class SettingsFragment : PreferenceFragmentCompat, IElement, Preference.IOnPreferenceClickListener
    {
        #region Fields

            private IntentHelper intentHelper;
            private AccountManager accountManager;
            private SettingsManager settingsManager;
            /// <summary>
            /// Business-layer store for the sync period, reached through the using alias; inside
            /// the class the name PreferenceManager resolves to the inherited property, which sets
            /// the screen and finds preferences.
            /// </summary>
            private PreferenceManager preferenceManager;

            private BaseItem selectedSyncOption;
            /// <summary>
            /// syncOptions and syncOptionsBottom share their order, because
            /// RecyclerBottomSheet_OnItemClick turns a list position back into an entry of
            /// syncOptions.
            /// </summary>
            private IEnumerable<BaseItem> syncOptions;
            private IEnumerable<SelectionListItem> syncOptionsBottom;
            /// <summary>
            /// Click lock: while it is true, OnPreferenceClick ignores clicks.
            /// </summary>
            private bool itemsDisabled;
            private ZendriveProvider zendriveProvider;

            /// <summary>
            /// Request codes that tell the permission dialog result apart from the return from the
            /// app settings screen.
            /// </summary>
            private const int locationPermissionsRequestCode = 0;
            private const int settingsScreenRequestCode = 1;
            /// <summary>
            /// URI scheme for FromParts, giving a package URI of this app for the app details
            /// settings screen.
            /// </summary>
            private const string packageString = "package";

        #endregion

        #region Lifecycle

            public override void OnCreatePreferences(Bundle savedInstanceState, string rootKey)
            {
                intentHelper = new IntentHelper(Activity);
                preferenceManager = new PreferenceManager();
                accountManager = new AccountManager();
                settingsManager = new SettingsManager();
                zendriveProvider = new ZendriveProvider(Activity);

                AddPreferencesFromResource(Resource.Xml.fragment_configuration);
                // Runs after the managers above are created, because it uses settingsManager and
                // preferenceManager.
                LoadSyncPeriod();

                bool userIsLoggedIn = accountManager.IsUserLoggedIn();

                // The screen depends on login state; this fragment is passed to the factory and
                // implements the preference click listener.
                if (userIsLoggedIn)
                {
                    PreferenceScreen preferenceScreenLogged = new PreferenceFactory().CreatePreference(Activity, SettingType.Logged, this);
                    PreferenceManager.SetPreferences(preferenceScreenLogged);
                }
                else
                {
                    PreferenceScreen preferenceScreenNotLogged = new PreferenceFactory().CreatePreference(Activity, SettingType.NotLogged, this);
                    PreferenceManager.SetPreferences(preferenceScreenNotLogged);
                }

                // Asks the service for the stored status so the checkbox shows it; OnStart repeats
                // the request on every start.
                StatusZendrivePermissionExecute();
            }

            public override void OnStart()
            {
                base.OnStart();
                StatusZendrivePermissionExecute();
            }

            public override void OnResume()
            {
                base.OnResume();
                // Reopens clicks after returning from a web page or another screen, because those
                // navigation paths never clear the lock.
                itemsDisabled = false;
            }

            public override void OnActivityCreated(Bundle savedInstanceState)
            {
                base.OnActivityCreated(savedInstanceState);

                SetDivider(ContextCompat.GetDrawable(Activity, Resource.Drawable.divider));
            }

            /// <summary>
            /// Only the return from the app details settings matters here: if fine location is now
            /// granted, it loads the location and sends true; otherwise nothing is sent.
            /// </summary>
            public override void OnActivityResult(int requestCode, int resultCode, Intent data)
            {
                base.OnActivityResult(requestCode, resultCode, data);

                if (requestCode == settingsScreenRequestCode)
                {
                    if (ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.AccessFineLocation) == Permission.Granted)
                    {
                        LocationProvider locationProvider = new LocationProvider(Activity);
                        locationProvider.LoadLocation();
                        CallToViewModelSendStatus(true);
                    }
                }
            }

            
        #endregion

        #region Preference.IOnPreferenceClickListener

            /// <summary>
            /// Always returns true, so the click counts as handled even when the lock drops it.
            /// </summary>
            public bool OnPreferenceClick(Preference preference)
            {
                if (!itemsDisabled)
                {
                    itemsDisabled = true;
                    GoToNextPreference(preference);
                }

                return true;
            }

            public void GoToNextPreference(Preference preference)
            {
                // A key not listed falls to default and does nothing, but itemsDisabled stays set
                // until OnResume.
                switch (preference.Key)
                {
                    case "Tutorial":
                        LaunchIntentWeb(SettingStrings.TutorialUrl);
                        break;
                    case "FAQ":
                        LaunchIntentWeb(SettingStrings.FAQUrl);
                        break;
                    case "ReportAProblem":
                        OpenReportAProblem();
                        break;
                    case "Rate":
                        LaunchIntentWeb(SettingStrings.RateUrl);
                        break;
                    case "PrivacyPolitics":
                        LaunchIntentWeb(Urls.PrivacyPoliticsUrl);
                        break;
                    case "UsagePolitics":
                        LaunchIntentWeb(SettingStrings.UsagePoliticsUrl);
                        break;
                    case "LocationPermissions":
                        SendZendrivePermissionExecute(preference);
                        break;
                    default:
                        break;
                }
            }



            /// <summary>
            /// The checkbox's Checked already holds the toggled value. Unchecking sends false with
            /// no permission check; checking sends true only if fine location is granted, and
            /// otherwise requests the permission first.
            /// </summary>
            private void SendZendrivePermissionExecute(Preference preference)
            {
                if (((SettingActivity)Activity).IsNetworkConnected())
                {
                    ((SettingActivity)Activity).ShowProgressStateLayout();

                    CheckBoxPreference itemView = (CheckBoxPreference)preference;
                    bool status = itemView.Checked;

                    if (!status)
                    {
                        CallToViewModelSendStatus(status);
                        return;
                    }

                    if (ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.AccessFineLocation) == Permission.Granted)
                    {
                        CallToViewModelSendStatus(status);
                    }
                    else
                    {
                        ConfigLocationPermission();
                    }
                }
                else
                {
                    // Offline, the toggle is undone: a box the user just checked is redrawn
                    // unchecked, and the lock is released at once.
                    DrawCheckboxState(!GetCheckboxStatus());
                    Toast.MakeText(Activity, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
                    itemsDisabled = false;
                }
            }

            private void CallToViewModelSendStatus(bool statusPermission)
            {
                // The behavior gets the status plus success and error callbacks; Accept passes it
                // the hosting activity.
                IVisitor visitor = new SendZendrivePermissionBehavior(this, statusPermission, ZendriveSendPermissionSuccess, ZendriveSendPermissionError);
                Accept(visitor);
            }

            private void StatusZendrivePermissionExecute()
            {
                IVisitor visitor = new StatusZendrivePermissionBehavior(this, ZendriveStatusResponseSuccess, ZendrivestatusResponseError);
                Accept(visitor);
            }

            private void LaunchIntentWeb(string url)
            {
                Bundle bundle = new Bundle();
                // The target URL travels to the web screen under the "WebParamBundle" key.
                bundle.PutString("WebParamBundle", url);
                intentHelper.Navigate(ActionType.Web, null, true, bundle);
            }

            private void OpenReportAProblem()
            {
                intentHelper.Navigate(ActionType.ReportAProblem);
            }
        #endregion

        #region Methods

            private void LoadSyncPeriod()
            {
                // On failure it shows the exception message and returns, leaving the selection and
                // option fields as they were.
                BaseResponse<IEnumerable<BaseItem>> response = settingsManager.FetchSynchronizationOptions();

                if (response.Exception != null)
                {
                    Toast.MakeText(Activity, response.Exception.Message, ToastLength.Long).Show();
                    return;
                }

                selectedSyncOption = preferenceManager.RetrieveSyncPeriod();
                syncOptions = response.Data;
                // Copies each option into a SelectionListItem with the same Id and Title, keeping
                // the order.
                syncOptionsBottom = syncOptions.ToList().ConvertAll(x => new SelectionListItem { Id = x.Id, Title = x.Title });
            }

            /// <summary>
            /// The position indexes syncOptions: the choice is saved and then shown as the summary
            /// of the preference under SharedKeys.ConfigutarionKey.
            /// </summary>
            private void RecyclerBottomSheet_OnItemClick(object sender, int position)
            {
                selectedSyncOption = syncOptions.ElementAt(position);
                preferenceManager.SaveSyncPeriod(selectedSyncOption);

                Preference preference = PreferenceManager.FindPreference(SharedKeys.ConfigutarionKey);
                preference.Summary = selectedSyncOption.Title;
            }

            private void ZendriveStatusResponseSuccess(StatusPermissionZenDriveResponse response)
            {
                DrawCheckboxState(response.ZendrivePermissions);
            }

            private void DrawCheckboxState(bool statusPermission)
            {
                CheckBoxPreference itemView = (CheckBoxPreference)FindPreference("LocationPermissions");
                itemView.Checked = statusPermission;
            }

            private bool GetCheckboxStatus()
            {
                CheckBoxPreference itemView = (CheckBoxPreference)FindPreference("LocationPermissions");
                return itemView.Checked;
            }

            /// <summary>
            /// If the status cannot be fetched, the checkbox is shown unchecked.
            /// </summary>
            private void ZendrivestatusResponseError(System.Exception exception)
            {
                DrawCheckboxState(false);
            }

            /// <summary>
            /// The service's answer wins: true loads the location and sets up the driving SDK,
            /// false disables it. Then the checkbox is redrawn to that value, the lock is cleared
            /// and content replaces the progress layout.
            /// </summary>
            private void ZendriveSendPermissionSuccess(PermissionZenDriveResponse response)
            {

                if (response.ZenDrivePermission)
                {
                    LocationProvider locationProvider = new LocationProvider(Activity);
                    locationProvider.LoadLocation();
                    zendriveProvider.Setup();
                }
                else
                {
                    zendriveProvider.DisableSDK();
                }

                DrawCheckboxState(response.ZenDrivePermission);
                itemsDisabled = false;
                ((SettingActivity)Activity).ShowContentStateLayout();
            }

            /// <summary>
            /// Undoes the user's toggle: a box just checked, so now true, is redrawn false. Then
            /// the lock is cleared and the error message is shown.
            /// </summary>
            private void ZendriveSendPermissionError(System.Exception exception)
            {
                bool status = GetCheckboxStatus();
                DrawCheckboxState(!status);
                itemsDisabled = false;
                ((SettingActivity)Activity).ShowContentStateLayout();
                Toast.MakeText(Activity, exception.Message, ToastLength.Long).Show();
            }

            public void Accept(IVisitor visitor)
            {
                // Every behavior runs against the hosting activity, cast to BaseActivity.
                visitor.Visit(Activity as BaseActivity);
            }

            /// <summary>
            /// The result of the permission request arrives in OnRequestPermissionsResult under
            /// request code 0.
            /// </summary>
            private void ConfigLocationPermission()
            {
                if (ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.AccessFineLocation) == Permission.Granted)
                {
                    CallToViewModelSendStatus(true);
                }
                else
                {
                    string[] roLocationPermission = new string[] { Manifest.Permission.AccessFineLocation };
                    RequestPermissions(roLocationPermission, locationPermissionsRequestCode);
                }
            }

            /// <summary>
            /// Opens this app's details page in system settings; the return comes back to
            /// OnActivityResult with request code 1.
            /// </summary>
            private void GoToSettingsActivity()
            {
                Intent settingsIntent = new Intent("android.settings.APPLICATION_DETAILS_SETTINGS");
                AndroidUri uri = AndroidUri.FromParts(packageString, Activity.PackageName, null);
                settingsIntent.SetData(uri);

                StartActivityForResult(settingsIntent, settingsScreenRequestCode);
            }

            private void ShowSnackbar()
            {
                Snackbar snackBar;
                // The snackbar action leads the user to app settings, where the permission can
                // still be granted.
                snackBar = Snackbar.Make(View, PermissionStrings.LocationPermissionNeverNotGranted, Snackbar.LengthLong).SetAction(Resource.String.label_config, obj => {
                    GoToSettingsActivity();
                }).SetActionTextColor((int)Color.Yellow);
                snackBar.Show();
            }


            public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

                // Only one permission is requested, so grantResults[0] is its result; an empty
                // array, as when the request is interrupted, sends nothing.
                if (requestCode == locationPermissionsRequestCode && grantResults.Length > 0)
                {
                    bool permissionGranted;

                    if (grantResults[0] == Permission.Denied)
                    {
                        // After a denial, a false rationale means the system will not show the
                        // dialog again, so the snackbar points to settings instead.
                        if (!ShouldShowRequestPermissionRationale(Manifest.Permission.AccessFineLocation))
                        {
                            ShowSnackbar();
                        }

                        permissionGranted = false;
                    } else {
                        permissionGranted = true;
                    }
                    // The outcome is sent either way, so the send callbacks redraw the checkbox,
                    // hide the progress layout and release the lock.
                    CallToViewModelSendStatus(permissionGranted);

                }
            }

        #endregion
    }
}
