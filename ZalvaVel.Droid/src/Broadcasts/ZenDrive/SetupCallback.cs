/*
 * Completion callback for a Zendrive operation. It writes a debug message on success, and on
 * failure an error message that includes the SDK's error text; it takes no other action.
 */
using Android.Content;
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Broadcasts.ZenDrive
{
    public class SetupCallback : Java.Lang.Object, IZendriveOperationCallback
    {
        public void OnCompletion(ZendriveOperationResult setupResult)
        {
            if (setupResult.IsSuccess)
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SetupSuccess);
            else
                Log.Error("ZendriveXamarinAndroidSDKDemo", string.Format(ZenDriveStrings.SetupFailed, setupResult.ErrorMessage));
        }
    }
}
