// Stand-in for android.widget.AbsSeekBar (Android.Widget.AbsSeekBar): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
    public class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
