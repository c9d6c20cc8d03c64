// Stand-in for android.support.v4.view.ViewCompat: view settings through the view.
using Android.Runtime;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/ViewCompat", DoNotGenerateAcw = true)]
    public class ViewCompat : Java.Lang.Object
    {
        public static void SetNestedScrollingEnabled(Android.Views.View view, bool enabled) => view.NestedScrollingEnabled = enabled;
    }
}
