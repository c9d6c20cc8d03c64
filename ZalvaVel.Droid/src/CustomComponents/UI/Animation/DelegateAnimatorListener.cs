/*
 * Adapts Animator.IAnimatorListener to four assignable EventHandler fields, so callers hook only
 * the animation events they need. Each callback passes this listener as sender and the animator as
 * argument, and does nothing while its field is null.
 */
using System;
using Android.Animation;

namespace ZalvaVel.Droid.CustomComponents.UI.Animation
{
    public class DelegateAnimatorListener : Java.Lang.Object, Animator.IAnimatorListener
    {
        public EventHandler<Animator> OnAnimationCancelDelegate;
        public EventHandler<Animator> OnAnimationEndDelegate;
        public EventHandler<Animator> OnAnimationRepeatDelegate;
        public EventHandler<Animator> OnAnimationStartDelegate;

        public void OnAnimationCancel(Animator animation)
            => OnAnimationCancelDelegate?.Invoke(this, animation);

        public void OnAnimationEnd(Animator animation)
            => OnAnimationEndDelegate?.Invoke(this, animation);

        public void OnAnimationRepeat(Animator animation)
            => OnAnimationRepeatDelegate?.Invoke(this, animation);

        public void OnAnimationStart(Animator animation)
            => OnAnimationStartDelegate?.Invoke(this, animation);
    }
}
