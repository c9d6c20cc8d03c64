// Stand-in for com.airbnb.lottie.LottieAnimationView: an animation view that draws nothing. A played
// animation (PlayAnimation, or lottie_autoPlay in the layout) tells its listeners it started and, unless
// it loops, ends after its duration on the main loop.
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Airbnb.Lottie
{
    [Register("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
    public class LottieAnimationView : Android.Widget.ImageView
    {
        // How long a played animation lasts (the stand-in reads no animation files).
        public const long DefaultDuration = 1000;

        readonly ValueAnimator player = new ValueAnimator();

        public LottieAnimationView(Context context)
            : base(context)
        {
        }

        public LottieAnimationView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            if (attrs == null)
                return;
            Animation = attrs.GetAttributeValue(null, "lottie_fileName") ?? attrs.GetAttributeValue(null, "lottie_rawRes");
            player.RepeatCount = attrs.GetAttributeBooleanValue(null, "lottie_loop", false) ? -1 : 0;
            if (attrs.GetAttributeBooleanValue(null, "lottie_autoPlay", false))
                PlayAnimation();
        }

        protected LottieAnimationView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string Animation { get; private set; }

        public float Speed { get; set; } = 1f;

        public long Duration => (long) (DefaultDuration / Math.Max(0.01f, Math.Abs(Speed)));

        public void SetAnimation(string assetName) => Animation = assetName;

        public void SetAnimation(int rawRes) => Animation = Resources.GetResourceEntryName(rawRes);

        public void PlayAnimation()
        {
            player.Duration = Duration;
            player.Start();
        }

        public void AddAnimatorListener(Animator.IAnimatorListener listener) => player.AddListener(listener);

        public void AddValueCallback(Model.KeyPath keyPath, Java.Lang.Object property, Value.LottieValueCallback callback)
        {
        }
    }
}
