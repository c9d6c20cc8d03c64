// Stand-in for android.support.v7.widget.SnapHelper: snaps a list to an item; with every row shown, the
// snapped view is the first row.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/SnapHelper", DoNotGenerateAcw = true)]
    public abstract class SnapHelper : Java.Lang.Object
    {
        protected SnapHelper()
        {
        }

        protected SnapHelper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected RecyclerView Attached { get; private set; }

        public void AttachToRecyclerView(RecyclerView recyclerView) => Attached = recyclerView;

        public virtual View FindSnapView(RecyclerView.LayoutManager layoutManager) => layoutManager.ChildCount > 0 ? layoutManager.GetChildAt(0) : null;
    }
}
