/*
 * Receives the Zendrive settings report. For each listed error, it sends the error's type as a
 * custom attribute under ZENDRIVEPERMISSIONSERRORS and writes it to the debug log; warnings are
 * not read.
 */
using Android.Util;
using Com.Zendrive.Sdk;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.ZenDrive
{
    public class SettingsCallback : Java.Lang.Object, IZendriveSettingsCallback
    {
        private AxaHelper axaHelper;

        public void OnComplete(ZendriveSettings zendriveSettings)
        {
            axaHelper = new AxaHelper();
            // An empty error list sends and logs nothing.
            for (int i = 0; i < zendriveSettings.Errors.Count; i++)
            {
                ZendriveSettingError error = zendriveSettings.Errors[i] as ZendriveSettingError;
                axaHelper.SendCustomAttribute("ZENDRIVEPERMISSIONSERRORS", ZenDriveStrings.Error + error.Type.ToString());
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.Error + error.Type.ToString());
            }
        }
    }
}
