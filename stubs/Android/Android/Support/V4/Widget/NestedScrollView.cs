// Stand-in for android.support.v4.widget.NestedScrollView: a scroll view inside a coordinator.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/NestedScrollView", DoNotGenerateAcw = true)]
    public class NestedScrollView : Android.Widget.FrameLayout
    {
        public NestedScrollView(Context context)
            : base(context)
        {
        }

        public NestedScrollView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public void ScrollTo(int x, int y)
        {
            ScrollX = x;
            ScrollY = y;
        }

        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
    }
}
