/*
 * Completion callback for an accident report to the SDK. Success is written to the debug log, and
 * failure is written to the error log with the SDK's error message.
 */
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.ZenDrive
{
    public class AccidentOperationCallback : Java.Lang.Object, IZendriveOperationCallback
    {
        public void OnCompletion(ZendriveOperationResult result)
        {
            if (result.IsSuccess)
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.AccidentSuccess);
            else
                Log.Error("ZendriveXamarinAndroidSDKDemo", string.Format(ZenDriveStrings.AccidentFailed, result.ErrorMessage));
        }
    }
}
