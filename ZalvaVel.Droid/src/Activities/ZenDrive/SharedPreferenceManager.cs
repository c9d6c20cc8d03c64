/*
 * Static helpers over the app's default SharedPreferences, storing everything as strings. They
 * hold the driver id, user type, trip-details JSON, detection mode and a debug-upload marker. The
 * detection mode is saved as the ZenDriveStrings.AutoOn or AutoOff text and mapped back to the SDK
 * enum when read. Clear removes each of the five keys one at a time.
 */
using Android.Content;
using PreferenceManager = Android.Preferences.PreferenceManager;
using ZalvaVel.Core.Resources;
using Com.Zendrive.Sdk;

namespace ZalvaVel.Droid.Activities.ZenDrive
{
    public class SharedPreferenceManager
    {
        /// <summary>
        /// These key strings are the only link between writers and readers, so renaming one leaves
        /// values already stored under the old key unread.
        /// </summary>
        public static string UserType = "user_type";
        public static string DriverIdKey = "driver_id";
        public static string TripDetailsKey = "trip_details";
        public static string KeyDetectionModePreference = "KeyDetectionModePreference";
        public static string HasUploadedZendriveDebugData = "has_uploaded_zendrive_debug_data";

        public static void SetPreference(Context context, string key, string value)
        {
            var sharedPreferences = PreferenceManager.GetDefaultSharedPreferences(context);
            var editor = sharedPreferences.Edit();
            editor.PutString(key, value);
            // Apply updates the in-memory copy at once and writes to disk in the background,
            // without reporting success or failure.
            editor.Apply();
        }

        public static void RemovePreference(Context context, string key)
        {
            var sharedPreferences = PreferenceManager.GetDefaultSharedPreferences(context);
            var editor = sharedPreferences.Edit();
            editor.Remove(key);
            editor.Apply();
        }

        /// <summary>
        /// Returns defaultValue when the key is absent; ZendriveManager passes null here to tell
        /// "never saved" apart.
        /// </summary>
        public static string GetStringPreference(Context context, string key, string defaultValue)
        {
            var sharedPreferences = PreferenceManager.GetDefaultSharedPreferences(context);
            return sharedPreferences.GetString(key, defaultValue);
        }

        /// <summary>
        /// Each removal opens its own editor and applies separately, so the five keys are not
        /// removed as one batch.
        /// </summary>
        public static void Clear(Context context)
        {
            RemovePreference(context, DriverIdKey);
            RemoveZendriveAutoDetectionMode(context);
            RemovePreference(context, UserType);
            RemovePreference(context, TripDetailsKey);
            RemovePreference(context, HasUploadedZendriveDebugData);
        }

        public static ZendriveDriveDetectionMode GetZendriveAutoDetectionMode(Context context)
        {
            string modeString = GetZendriveAutoDetectionModeString(context);
            string autoOff = ZenDriveStrings.AutoOff;
            // Any stored text other than AutoOff, including the AutoOn default for a missing key,
            // gives AutoOn. For example, nothing saved reads as AutoOn.
            if (modeString.Equals(autoOff))
            {
                return ZendriveDriveDetectionMode.AutoOff;
            }
            else
            {
                return ZendriveDriveDetectionMode.AutoOn;
            }
        }

        public static string GetZendriveAutoDetectionModeString(Context context)
        {
            return GetStringPreference(context, KeyDetectionModePreference, ZenDriveStrings.AutoOn);
        }

        public static void SetZendriveAutoDetectionModeString(Context context, string modeString)
        {
            SetPreference(context, KeyDetectionModePreference, modeString);
        }

        public static void SetZendriveAutoDetectionMode(Context context, ZendriveDriveDetectionMode driveDetectionMode)
        {
            string autoOn = ZenDriveStrings.AutoOn;
            string autoOff = ZenDriveStrings.AutoOff;

            // Every mode other than AutoOff is saved as the AutoOn text, so it reads back as
            // AutoOn.
            string mode = driveDetectionMode == ZendriveDriveDetectionMode.AutoOff ? autoOff : autoOn;
            SetZendriveAutoDetectionModeString(context, mode);
        }

        public static void RemoveZendriveAutoDetectionMode(Context context)
        {
            RemovePreference(context, KeyDetectionModePreference);
        }

        public static void SetDriverId(Context context, string driverId)
        {
            SetPreference(context, DriverIdKey, driverId);
        }
    }
}
