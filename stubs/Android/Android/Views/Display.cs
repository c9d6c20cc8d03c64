// Stand-in for android.view.Display: the stand-in's screen (see DisplayMetrics).
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        internal Display()
        {
        }

        public int Width => DisplayMetrics.Default.WidthPixels;

        public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.SetTo(DisplayMetrics.Default);

        public void GetRealMetrics(DisplayMetrics outMetrics) => outMetrics.SetTo(DisplayMetrics.Default);
    }
}
