// Stand-in for android.view.animation.Animation: started on a view, it ends after its duration on the
// main loop and tells its listener.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public class Animation : Java.Lang.Object
    {
        IAnimationListener listener;

        public Animation()
        {
        }

        protected Animation(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public int RepeatCount { get; set; }

        public void Cancel()
        {
        }

        internal void RunOn(View view)
        {
            listener?.OnAnimationStart(this);
            if (RepeatCount != -1)
                Android.App.AppHost.Post(() => listener?.OnAnimationEnd(this), StartOffset + Duration);
        }

        [Register("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
        public interface IAnimationListener : IJavaObject
        {
            void OnAnimationEnd(Animation animation);

            void OnAnimationRepeat(Animation animation);

            void OnAnimationStart(Animation animation);
        }
    }
}
