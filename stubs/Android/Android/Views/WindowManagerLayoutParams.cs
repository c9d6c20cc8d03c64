// Stand-in for android.view.WindowManager$LayoutParams (Android.Views.WindowManagerLayoutParams).
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams()
            : base(MatchParent, MatchParent)
        {
        }

        public WindowManagerFlags Flags { get; set; }
    }
}
