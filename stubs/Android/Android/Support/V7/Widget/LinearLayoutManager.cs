// Stand-in for android.support.v7.widget.LinearLayoutManager: rows in a line (orientation and order kept).
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = RecyclerView.Horizontal;
        public const int Vertical = RecyclerView.Vertical;

        public LinearLayoutManager(Context context)
            : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }

        public override RecyclerView.LayoutParams GenerateDefaultLayoutParams()
        {
            return new RecyclerView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        }

        // Every row stands in the tree, so the first and last rows are the first and last items.
        public int FindFirstVisibleItemPosition() => ItemCount > 0 ? 0 : RecyclerView.NoPosition;

        public virtual void ScrollToPositionWithOffset(int position, int offset) => ScrollToPosition(position);

        public virtual PointF ComputeScrollVectorForPosition(int targetPosition)
        {
            int direction = targetPosition < FindFirstVisibleItemPosition() ? -1 : 1;
            return Orientation == Horizontal ? new PointF(direction, 0) : new PointF(0, direction);
        }

        public override IParcelable OnSaveInstanceState() => null;
    }
}
