// Stand-in for android.view.KeyEvent: a key press.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent([GeneratedEnum] KeyEventActions action, [GeneratedEnum] Keycode code)
        {
        }
    }
}
