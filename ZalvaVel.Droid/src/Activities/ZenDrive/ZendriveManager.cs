/*
 * Wraps the Zendrive SDK in one process-wide instance. It sets the SDK up with a configuration
 * built from the cached profile and saved preferences, and keeps a drive-in-progress flag in
 * memory. It saves the trip list as JSON in shared preferences. After drive start, resume, end or
 * analysis it updates that state, then sends a local "refresh_ui" broadcast. Callers obtain it
 * through GetSharedInstance, and GetSavedConfiguration builds the kind of configuration
 * InitializeZendriveSDK takes.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Com.Zendrive.Sdk;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Broadcasts.ZenDrive;
using ZalvaVel.Droid.Callbacks.ZenDrive;
using ZalvaVel.Droid.Models.Enumerations.ZenDrive;
using ZalvaVel.Droid.Util.ZenDrive;

namespace ZalvaVel.Droid.Activities.ZenDrive
{
    public class ZendriveManager
    {
        /// <summary>
        /// Holds the application context, so the singleton never keeps an activity alive.
        /// </summary>
        private readonly Context context;
        /// <summary>
        /// Held only in memory; a new process starts at false until a start or resume event
        /// arrives.
        /// </summary>
        private bool driveInProgress;
        private const string NewApi = "NewApi";
        private static ZendriveManager SharedInstance;
        private readonly AccountManager accountManager;

        /// <summary>
        /// Created lazily without locking; only the context from the first call is kept, and later
        /// contexts are ignored.
        /// </summary>
        public static ZendriveManager GetSharedInstance(Context context)
        {
            if (SharedInstance == null)
            {
                SharedInstance = new ZendriveManager(context);
            }

            return SharedInstance;
        }

        public void OnAccident(AccidentInfo accidentInfo)
        {
            var restartActivity = new Intent(context, typeof(MainMenuActivity));
            // NewTask is needed because the activity is started from the application context
            // rather than from an activity.
            restartActivity.AddFlags(ActivityFlags.NewTask);
            restartActivity.PutExtra("accident_info", accidentInfo);
            context.ApplicationContext.StartActivity(restartActivity);
        }

        private ZendriveManager(Context context)
        {
            this.context = context.ApplicationContext;
            accountManager = new AccountManager();
        }

        /// <summary>
        /// Load, modify, save: the stored trip list is read, the matching trip updated, and the
        /// whole list written back before the UI is told to refresh.
        /// </summary>
        public void OnDriveAnalyzed(DriveInfo driveInfo)
        {
            var tripDetails = LoadTripDetails();
            tripDetails.UpdateTrip(driveInfo);
            SaveTripDetails(tripDetails);

            var refreshUiIntent = new Intent("refresh_ui");
            LocalBroadcastManager.GetInstance(context).SendBroadcast(refreshUiIntent);
        }

        public void InitializeZendriveSDK(ZendriveConfiguration configuration, IZendriveOperationCallback setupCallback)
        {
            // If the SDK is already set up, success is reported straight away and the given
            // configuration is not applied.
            if (Zendrive.IsSDKSetup(context))
            {
                var sdkSetupSucceeded = ZendriveOperationResult.CreateSuccess();
                setupCallback?.OnCompletion(sdkSetupSucceeded);
            }
            else
            {
                // The receiver and notification provider go in as Java classes so that the SDK can
                // create them itself.
                Zendrive.Setup(context, configuration, Java.Lang.Class.FromType(typeof(SdkBroadcastReceiver)),
                    Java.Lang.Class.FromType(typeof(SdkNotificationProvider)), setupCallback);
            }
        }

        public bool IsSdkInitialized() => Zendrive.IsSDKSetup(context);

        public void OnDriveEnd(DriveInfo driveInfo)
        {
            driveInProgress = false;

            var tripDetails = LoadTripDetails();
            tripDetails.AddTrip(driveInfo);
            SaveTripDetails(tripDetails);
            var refreshUiIntent = new Intent("refresh_ui");
            // Unlike the other refreshes, this one carries the finished drive's distance in
            // meters.
            refreshUiIntent.PutExtra("drive_distance", driveInfo.DistanceMeters);
            LocalBroadcastManager.GetInstance(context).SendBroadcast(refreshUiIntent);
        }

        private void SaveTripDetails(TripListDetails tripListDetails)
        {
            // Compact JSON; properties that loop back to an object already being written are
            // skipped rather than raising an error.
            var jsonStr = JsonConvert.SerializeObject(tripListDetails, Formatting.None,
                new JsonSerializerSettings
                {
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                });
            SharedPreferenceManager.SetPreference(context, SharedPreferenceManager.TripDetailsKey, jsonStr);
        }

        private TripListDetails LoadTripDetails()
        {
            var jsonStr = SharedPreferenceManager.GetStringPreference(context,
                SharedPreferenceManager.TripDetailsKey, null);

            // A missing key gives an empty trip list, so the first drive starts from nothing.
            if (jsonStr == null)
            {
                return new TripListDetails();
            }

            return JsonConvert.DeserializeObject<TripListDetails>(jsonStr);
        }


        public void OnDriveResume()
        {
            driveInProgress = true;
            var refreshUiIntent = new Intent("refresh_ui");
            LocalBroadcastManager.GetInstance(context).SendBroadcast(refreshUiIntent);
        }

        /// <summary>
        /// Silences the lint warning about calls that need a newer API level.
        /// </summary>
        [Android.Annotation.SuppressLint(Value = new[] { NewApi })]
        public void CheckZendriveSettings(Context context)
        {
            Zendrive.GetZendriveSettings(context, new SettingsCallback());
        }

        public ZendriveConfiguration GetSavedConfiguration()
        {
            // Returns null when no profile is cached, and SDK setup cannot be configured.
            if (accountManager.FetchCachedProfile() == null)
                return null;

            // The driver id is the document type followed by the number, for example "CC" and
            // "12345" give "CC12345".
            var uniqueDriverId = $"{accountManager.FetchCachedProfile().DocumentType}{accountManager.FetchCachedProfile().DocumentNumber}";

            var zendriveDriverAttributes = new ZendriveDriverAttributes();
            var userType = SharedPreferenceManager.GetStringPreference(context.ApplicationContext,
                SharedPreferenceManager.UserType, UserType.Free.ToString());

            // Only the exact "Paid" text gives Level1; a missing key defaults to Free and so to
            // LevelDefault.
            if (userType.Equals(UserType.Paid.ToString()))
                zendriveDriverAttributes.SetServiceLevel(ZendriveDriverAttributes.ServiceLevel.Level1);
            else
                zendriveDriverAttributes.SetServiceLevel(ZendriveDriverAttributes.ServiceLevel.LevelDefault);

            var zendriveAutoDetectionMode = SharedPreferenceManager.GetZendriveAutoDetectionMode(context);

            var newZendriveConfiguration = new ZendriveConfiguration(ZenDriveStrings.Key, uniqueDriverId, zendriveAutoDetectionMode);
            newZendriveConfiguration.DriverAttributes = zendriveDriverAttributes;
            // DriverAttributes refers to the object built above, so the alias lands on those same
            // attributes.
            newZendriveConfiguration.DriverAttributes.Alias = accountManager.FetchCachedProfile().FullName;
            return newZendriveConfiguration;
        }

        public bool IsDriveInProgress() => driveInProgress;

        public void OnDriveStart()
        {
            driveInProgress = true;
            var refreshUiIntent = new Intent("refresh_ui");
            LocalBroadcastManager.GetInstance(context).SendBroadcast(refreshUiIntent);
        }

        public void MaybeCheckZendriveSettings(Context context)
        {
            var preferences = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(context);
            // Missing flags read as false, so the SDK settings are checked only when an error or
            // warning flag was saved as true.
            if (preferences.GetBoolean("settings_errors", false) || preferences.GetBoolean("settings_warnings", false)) {
                CheckZendriveSettings (context);
            }
        }
    }
}
