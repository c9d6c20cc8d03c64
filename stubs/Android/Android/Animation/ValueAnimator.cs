// Stand-in for android.animation.ValueAnimator: Start tells the listeners it started, then ends it after
// its duration on the main loop (nothing is drawn between).
using System;
using Android.Runtime;

namespace Android.Animation
{
    [Register("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
    public class ValueAnimator : Animator
    {
        public ValueAnimator()
        {
        }

        protected ValueAnimator(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public long Duration { get; set; } = 300;

        public int RepeatCount { get; set; }

        public bool IsRunning { get; private set; }

        public virtual void Start()
        {
            IsRunning = true;
            foreach (var l in Listeners)
                l.OnAnimationStart(this);
            if (RepeatCount == -1)
                return;
            Android.App.AppHost.Post(End, Duration * (RepeatCount + 1));
        }

        public void End()
        {
            if (!IsRunning)
                return;
            IsRunning = false;
            foreach (var l in Listeners)
                l.OnAnimationEnd(this);
        }
    }
}
