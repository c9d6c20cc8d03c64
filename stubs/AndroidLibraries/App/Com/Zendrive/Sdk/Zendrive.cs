// Stand-in for the Zendrive driving SDK (com.zendrive.sdk.Zendrive): setup, detection mode and settings
// work and answer through their callbacks on the main loop; the device senses no drive by itself, the host's
// user drives it (Sense). Setup state, mode and the receiver class are kept in the app's shared preferences.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/Zendrive", DoNotGenerateAcw = true)]
    public sealed class Zendrive : Java.Lang.Object
    {
        const string Prefs = "zendrive_standin";

        static ISharedPreferences Store(Context context) => context.ApplicationContext.GetSharedPreferences(Prefs, FileCreationMode.Private);

        static void Answer(IZendriveOperationCallback callback, ZendriveOperationResult result)
        {
            if (callback != null)
                new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => callback.OnCompletion(result));
        }

        public static void Setup(Context context, ZendriveConfiguration configuration, Java.Lang.Class zendriveBroadcastReceiverClass,
            Java.Lang.Class zendriveNotificationProviderClass, IZendriveOperationCallback callback)
        {
            if (string.IsNullOrEmpty(configuration?.SdkKey) || string.IsNullOrEmpty(configuration.DriverId)) {
                Answer(callback, ZendriveOperationResult.CreateError(ZendriveErrorCode.InvalidParams, "sdk key and driver id are required"));
                return;
            }
            Store(context).Edit().PutBoolean("setup", true).PutString("driver", configuration.DriverId)
                .PutString("receiver", zendriveBroadcastReceiverClass?.Name)
                .PutString("mode", configuration.DriveDetectionMode?.ToString()).Apply();
            Answer(callback, ZendriveOperationResult.CreateSuccess());
        }

        public static bool IsSDKSetup(Context context) => Store(context).GetBoolean("setup", false);

        public static void SetZendriveDriveDetectionMode(Context context, ZendriveDriveDetectionMode mode, IZendriveOperationCallback callback)
        {
            if (!IsSDKSetup(context)) {
                Answer(callback, ZendriveOperationResult.CreateError(ZendriveErrorCode.SdkNotSetup, "Zendrive SDK is not set up"));
                return;
            }
            Store(context).Edit().PutString("mode", mode.ToString()).Apply();
            Answer(callback, ZendriveOperationResult.CreateSuccess());
        }

        static string drive;
        static long driveStart;

        // What the device senses (drive_start, drive_resume, drive_end of these metres, accident) is broadcast to
        // the receiver class given to Setup, with its info; a drive ends after its start, and is analysed at once.
        // False before a setup: nothing is reported.
        public static bool Sense(Context context, string what, double metres = 0)
        {
            var receiver = Store(context).GetString("receiver", null);
            if (!IsSDKSetup(context) || receiver == null)
                return false;
            void Report(string name, IParcelable info = null) => context.SendBroadcast(new Intent().SetClassName(context, receiver).PutExtra("event", name).PutExtra("info", info));
            var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            if (what == "drive_end" && drive == null)
                Sense(context, "drive_start");
            if (what == "drive_start" || what == "drive_resume" && drive == null)
                (drive, driveStart) = (Guid.NewGuid().ToString(), now);
            DriveInfo Drive(DriveInfo info)
            {
                (info.DriveId, info.StartTimeMillis, info.EndTimeMillis, info.DistanceMeters) = (drive, driveStart, now, metres);
                info.DriveType = new Java.Lang.String("DRIVE");
                return info;
            }
            if (what == "drive_end") {
                Report(what, Drive(new EstimatedDriveInfo()));
                Report("drive_analyzed", Drive(new AnalyzedDriveInfo()));
                drive = null;
            } else {
                Report(what, what == "accident" ? new AccidentInfo { AccidentId = Guid.NewGuid().ToString(), DriveId = drive, TimestampMillis = now } : null);
            }
            return true;
        }

        public static void GetZendriveSettings(Context context, IZendriveSettingsCallback callback)
        {
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => callback.OnComplete(new ZendriveSettings()));
        }
    }
}
