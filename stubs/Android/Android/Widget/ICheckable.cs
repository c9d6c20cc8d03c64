// Stand-in for android.widget.Checkable (Android.Widget.ICheckable): a view with a checked state.
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/Checkable", "", "Android.Widget.ICheckableInvoker")]
    public interface ICheckable : IJavaObject
    {
        bool Checked { get; set; }

        void Toggle();
    }
}
