/*
 * Completion callback for starting a drive. Success goes to the debug log, and failure goes to the
 * error log with the SDK's error message; nothing else reacts to the result.
 */
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Broadcasts.ZenDrive
{
    public class StartDriveOperationCallback : Java.Lang.Object, IZendriveOperationCallback
    {
        public void OnCompletion(ZendriveOperationResult result)
        {
            if (result.IsSuccess)
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.StartDriveSuccess);
            else
                Log.Error("ZendriveXamarinAndroidSDKDemo", string.Format(ZenDriveStrings.StartDriveFailed, result.ErrorMessage));
        }
    }
}
