// Stand-in for android.view.KeyCharacterMap: the stand-in device has the back and home keys.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/KeyCharacterMap", DoNotGenerateAcw = true)]
    public class KeyCharacterMap : Java.Lang.Object
    {
        public static bool DeviceHasKey([GeneratedEnum] Keycode keyCode) => keyCode == Keycode.Back || keyCode == Keycode.Home;
    }
}
