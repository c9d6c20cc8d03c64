/*
 * Completion callback that logs whether a Zendrive operation succeeded. It then sends a local
 * refresh_ui broadcast inside the app, adding the error message under Error only on failure.
 */
using Android.Content;
using Android.Support.V4.Content;
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.ZenDrive
{
    public class OperationCallback : Java.Lang.Object, IZendriveOperationCallback
    {
        readonly Context context;

        public OperationCallback(Context context)
        {
            this.context = context;
        }

        public void OnCompletion(ZendriveOperationResult zendriveOperationResult)
        {
            Log.Debug("ZendriveXamarinAndroidSDKDemo", string.Format(ZenDriveStrings.SetupComplete, zendriveOperationResult.IsSuccess));
            Intent bcNotice = new Intent("refresh_ui");
            // Listeners can tell failure from success by whether the Error extra is present.
            if (!zendriveOperationResult.IsSuccess)
            {
                bcNotice.PutExtra("Error", zendriveOperationResult.ErrorMessage);
            }
            LocalBroadcastManager.GetInstance(context).SendBroadcast(bcNotice);
        }
    }
}
