// Stand-in for android.support.design.widget.AppBarLayout: the bar above a coordinator's content.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/AppBarLayout", DoNotGenerateAcw = true)]
    public class AppBarLayout : Android.Widget.LinearLayout
    {
        public AppBarLayout(Context context)
            : base(context)
        {
        }

        public AppBarLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public AppBarLayout(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected AppBarLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
