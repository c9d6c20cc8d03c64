// Stand-in for android.support.v7.app.ActionBar: the title bar's title, subtitle, icon and Up button
// (the host presses Up with AppHost.Up).
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
    public class ActionBar : Java.Lang.Object
    {
        readonly Android.Content.Context context;

        internal ActionBar(Android.Content.Context context)
        {
            this.context = context;
        }

        protected ActionBar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public bool IsShowing { get; private set; } = true;
        public bool HomeAsUp { get; private set; }
        public Drawable Icon { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUp = showHomeAsUp;

        public void SetIcon(int resId) => Icon = context.Resources.GetDrawable(resId);

        public void SetIcon(Drawable icon) => Icon = icon;

        public void Hide() => IsShowing = false;
    }
}
