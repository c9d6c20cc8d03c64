/*
 * Completion callback for ending a drive. Success is written to the debug log, and failure is
 * written to the error log with the SDK's error message.
 */
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.ZenDrive
{
    public class EndDriveOperationCallback : Java.Lang.Object, IZendriveOperationCallback
    {
        public void OnCompletion(ZendriveOperationResult result)
        {
            if (result.IsSuccess)
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.EndDriveSuccess);
            else
                Log.Error("ZendriveXamarinAndroidSDKDemo", string.Format(ZenDriveStrings.EndDriveFailed, result.ErrorMessage));
        }
    }
}
