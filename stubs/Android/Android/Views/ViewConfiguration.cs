// Stand-in for android.view.ViewConfiguration: the stand-in device has no menu key.
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
    public class ViewConfiguration : Java.Lang.Object
    {
        public static ViewConfiguration Get(Context context) => new ViewConfiguration();

        public bool HasPermanentMenuKey => false;
    }
}
