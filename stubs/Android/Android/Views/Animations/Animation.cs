// Stand-in for android.view.animation.Animation: its timing; started on a view, it shows nothing.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public class Animation : Java.Lang.Object
    {
        public Animation()
        {
        }

        protected Animation(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public long Duration { get; set; }
    }
}
