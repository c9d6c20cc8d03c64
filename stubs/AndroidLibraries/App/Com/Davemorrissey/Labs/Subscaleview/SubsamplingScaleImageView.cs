// Stand-in for com.davemorrissey.labs.subscaleview.SubsamplingScaleImageView: a zoomable image view that
// keeps its image source (nothing is drawn).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Davemorrissey.Labs.Subscaleview
{
    [Register("com/davemorrissey/labs/subscaleview/SubsamplingScaleImageView", DoNotGenerateAcw = true)]
    public class SubsamplingScaleImageView : Android.Views.View
    {
        public SubsamplingScaleImageView(Context context)
            : base(context)
        {
        }

        public SubsamplingScaleImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected SubsamplingScaleImageView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ImageSource Image { get; private set; }

        public bool ZoomEnabled { get; set; } = true;

        public void SetImage(ImageSource imageSource) => Image = imageSource;
    }
}
