/*
 * Receives drive and settings events from the Zendrive SDK's broadcast receiver base. Each event
 * is logged and then forwarded to the shared ZendriveManager instance for the given context.
 * Accident, analysis and drive-end events pass their info objects on, while drive start and resume
 * pass nothing on. A settings change also fetches details when errors exist, stores both flags in
 * the default shared preferences, and then asks the manager to recheck settings.
 */
using Android.Preferences;
using Android.Content;
using Com.Zendrive.Sdk;
using Android.Util;
using ZalvaVel.Droid.Activities.ZenDrive;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Callbacks.ZenDrive;

namespace ZalvaVel.Droid.Broadcasts.ZenDrive
{
    [BroadcastReceiver]
    public class SdkBroadcastReceiver : ZendriveBroadcastReceiver
    {
        public override void OnAccident(Context context, AccidentInfo accidentInfo)
        {
            Log.Debug(
                "ZendriveXamarinAndroidSDKDemo",
                string.Format(ZenDriveStrings.CallBackFromSDK, ZenDriveStrings.AccidentDetected));
            ZendriveManager.GetSharedInstance(context).OnAccident(accidentInfo);
        }

        public override void OnDriveAnalyzed(Context context, AnalyzedDriveInfo analyzedDriveInfo)
        {
            Log.Debug(
                "ZendriveXamarinAndroidSDKDemo",
                string.Format(ZenDriveStrings.CallBackFromSDK, ZenDriveStrings.DriveAnalyzed));
            ZendriveManager.GetSharedInstance(context).OnDriveAnalyzed(analyzedDriveInfo);
        }

        public override void OnDriveEnd(Context context, EstimatedDriveInfo estimatedDriveInfo)
        {
            Log.Debug(
                "ZendriveXamarinAndroidSDKDemo",
                string.Format(ZenDriveStrings.CallBackFromSDK, ZenDriveStrings.EndDriveSuccess));
            ZendriveManager.GetSharedInstance(context).OnDriveEnd(estimatedDriveInfo);
        }

        public override void OnDriveResume(Context context, DriveResumeInfo driveResumeInfo)
        {
            Log.Debug(
                "ZendriveXamarinAndroidSDKDemo",
                string.Format(ZenDriveStrings.CallBackFromSDK, ZenDriveStrings.DriveResumed));
            ZendriveManager.GetSharedInstance(context).OnDriveResume();
        }

        public override void OnDriveStart(Context context, DriveStartInfo startInfo)
        {
            Log.Debug(
                "ZendriveXamarinAndroidSDKDemo",
                string.Format(ZenDriveStrings.CallBackFromSDK, ZenDriveStrings.StartDriveSuccess));
            ZendriveManager.GetSharedInstance(context).OnDriveStart();
        }

        public override void OnZendriveSettingsConfigChanged(Context context, bool errorsFound, bool warningsFound)
        {
            Log.Debug(
                "ZendriveXamarinAndroidSDKDemo",
                string.Format(ZenDriveStrings.CallBackFromSDK, ZenDriveStrings.SettingsChanged) + errorsFound + ": " + warningsFound);

            // Detailed settings are requested only when errors were found, and SettingsCallback
            // then reports each error. Warnings alone skip this fetch.
            if (errorsFound)
            {
                Zendrive.GetZendriveSettings(context, new SettingsCallback());
            }

            // Apply updates the in-memory preferences at once and writes to disk in the
            // background, so the check below can already read the new settings_errors and
            // settings_warnings values.
            PreferenceManager.GetDefaultSharedPreferences(context).Edit()
                .PutBoolean("settings_errors", errorsFound)
                .PutBoolean("settings_warnings", warningsFound).Apply();

            // The recheck runs after the flags are saved, whether or not errors or warnings were
            // reported.
            ZendriveManager.GetSharedInstance(context).CheckZendriveSettings(context);
        }
    }
}
