// Stand-in for android.support.v7.widget.AppCompatImageView: an ImageView.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/AppCompatImageView", DoNotGenerateAcw = true)]
    public class AppCompatImageView : Android.Widget.ImageView
    {
        public AppCompatImageView(Context context)
            : base(context)
        {
        }

        public AppCompatImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public AppCompatImageView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected AppCompatImageView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
