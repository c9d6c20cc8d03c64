// Stand-in for android.view.ViewParent (Android.Views.IViewParent): what holds a view (a ViewGroup).
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }

        void RequestLayout();
    }
}
