// Stand-in for the Zendrive driving SDK (com.zendrive.sdk.Zendrive): setup, detection mode and settings
// work and answer through their callbacks on the main loop; the stand-in device never drives, so no drive
// is ever detected. Setup state and mode are kept in the app's shared preferences.
using System;
using Android.Content;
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

        public static void GetZendriveSettings(Context context, IZendriveSettingsCallback callback)
        {
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => callback.OnComplete(new ZendriveSettings()));
        }
    }
}
