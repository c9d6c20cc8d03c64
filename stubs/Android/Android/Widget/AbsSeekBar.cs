// Stand-in for android.widget.AbsSeekBar: a progress bar the user can drag.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
    public class AbsSeekBar : ProgressBar
    {
        public AbsSeekBar(Context context)
            : base(context)
        {
        }

        public AbsSeekBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public AbsSeekBar(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
