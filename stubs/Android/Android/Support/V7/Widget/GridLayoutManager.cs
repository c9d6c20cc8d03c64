// Stand-in for android.support.v7.widget.GridLayoutManager: rows in a grid of SpanCount columns.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount)
            : this(context, spanCount, Vertical, false)
        {
        }

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout)
            : base(context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int SpanCount { get; set; }
    }
}
