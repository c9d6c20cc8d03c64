// Stand-in for android.view.ViewPropertyAnimator: animations jump to their end values (on the main loop,
// after the duration) and then run their end action.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        readonly List<Action<View>> changes = new List<Action<View>>();
        long duration = 300, delay;
        Action endAction;
        Android.Animation.Animator.IAnimatorListener listener;

        internal ViewPropertyAnimator(View view)
        {
            this.view = view;
            Android.App.AppHost.Post(Run);
        }

        ViewPropertyAnimator Change(Action<View> change)
        {
            changes.Add(change);
            return this;
        }

        public ViewPropertyAnimator Alpha(float value) => Change(v => v.Alpha = value);
        public ViewPropertyAnimator TranslationX(float value) => Change(v => v.TranslationX = value);
        public ViewPropertyAnimator TranslationY(float value) => Change(v => v.TranslationY = value);
        public ViewPropertyAnimator TranslationYBy(float value) => Change(v => v.TranslationY += value);
        public ViewPropertyAnimator ScaleX(float value) => Change(v => v.ScaleX = value);
        public ViewPropertyAnimator ScaleY(float value) => Change(v => v.ScaleY = value);
        public ViewPropertyAnimator Rotation(float value) => Change(v => v.Rotation = value);
        public ViewPropertyAnimator SetDuration(long value) { duration = value; return this; }
        public ViewPropertyAnimator SetStartDelay(long value) { delay = value; return this; }
        public ViewPropertyAnimator SetInterpolator(Java.Lang.Object value) => this;
        public ViewPropertyAnimator WithEndAction(Action action) { endAction = action; return this; }
        public ViewPropertyAnimator SetListener(Android.Animation.Animator.IAnimatorListener value) { listener = value; return this; }

        public void Start()
        {
        }

        public void Cancel() => changes.Clear();

        void Run()
        {
            Android.App.AppHost.Post(() => {
                foreach (var change in changes)
                    change(view);
                listener?.OnAnimationEnd(null);
                endAction?.Invoke();
            }, delay + duration);
        }
    }
}
