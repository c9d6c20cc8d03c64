/*
 * Receiver registered for the boot-completed broadcast. It logs the action that woke it and starts
 * Zendrive SDK initialization, handing it a SetupCallback that only logs the outcome.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Callbacks.ZenDrive;
using ZalvaVel.Droid.Util.Platform;

namespace ZalvaVel.Droid.Broadcasts.ZenDrive
{
    [IntentFilter(new[] { Intent.ActionBootCompleted })]
    [BroadcastReceiver(Enabled = true)]
    public class BootReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            Log.Debug("ZendriveXamarinAndroidSDKDemo", string.Format(ZenDriveStrings.ReceiverWokenUpBy, intent.Action));
            // Because this runs on every boot, SDK setup is repeated after each device restart.
            ZendriveProvider.InitializeZendriveSDK(context, new SetupCallback());
        }
    }
}
