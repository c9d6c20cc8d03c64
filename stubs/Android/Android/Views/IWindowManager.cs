// Stand-in for android.view.WindowManager (Android.Views.IWindowManager): the stand-in's one display.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }
}
