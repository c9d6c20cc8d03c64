// Stand-in for android.support.design.widget.Snackbar: a message bar with an optional action. Show prints
// it ("[snackbar] text [ACTION]") and puts its view (a text and an action button) in the host's windows,
// where the action can be clicked; short and long ones go after their time on the main loop.
using System;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/Snackbar", DoNotGenerateAcw = true)]
    public sealed class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        readonly LinearLayout layout;
        readonly TextView text;
        readonly Button action;
        bool shown;

        Snackbar(Android.Views.View anchor, string message, int duration)
        {
            var context = anchor.Context;
            layout = new LinearLayout(context) { Orientation = Android.Widget.Orientation.Horizontal, IsWindowRoot = true };
            text = new TextView(context) { Text = message };
            action = new Button(context) { Visibility = ViewStates.Gone };
            layout.AddView(text);
            layout.AddView(action);
            Duration = duration;
        }

        internal Snackbar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Snackbar Make(Android.Views.View view, string text, int duration) => new Snackbar(view, text, duration);

        public static Snackbar Make(Android.Views.View view, Java.Lang.ICharSequence text, int duration) => new Snackbar(view, text?.ToString(), duration);

        public static Snackbar Make(Android.Views.View view, int resId, int duration) => new Snackbar(view, view.Context.GetString(resId), duration);

        public int Duration { get; set; }

        public Android.Views.View View => layout;

        public Snackbar SetAction(string label, Action<Android.Views.View> listener)
        {
            action.Text = label;
            action.Visibility = string.IsNullOrEmpty(label) || listener == null ? ViewStates.Gone : ViewStates.Visible;
            action.SetOnClickListener(null);
            action.Click += (s, e) => {
                listener?.Invoke(action);
                Dismiss();
            };
            return this;
        }

        public Snackbar SetAction(int resId, Action<Android.Views.View> listener) => SetAction(layout.Context.GetString(resId), listener);

        public Snackbar SetAction(Java.Lang.ICharSequence label, Android.Views.View.IOnClickListener listener) => SetAction(label?.ToString(), v => listener?.OnClick(v));

        public Snackbar SetAction(string label, Android.Views.View.IOnClickListener listener) => SetAction(label, v => listener?.OnClick(v));

        public Snackbar SetActionTextColor(Color color)
        {
            action.SetTextColor(color);
            return this;
        }

        public Snackbar SetActionTextColor(int color) => SetActionTextColor(new Color(color));

        public Snackbar SetActionTextColor(ColorStateList colors)
        {
            action.SetTextColor(colors);
            return this;
        }

        public void Show()
        {
            if (shown)
                return;
            shown = true;
            AppHost.ShowWindow(layout);
            AppHost.Print("[snackbar] " + text.Text + (action.Visibility == ViewStates.Visible ? " [" + action.Text + "]" : ""));
            if (Duration != LengthIndefinite)
                AppHost.Post(Dismiss, Duration == LengthShort ? 1500 : Duration == LengthLong ? 2750 : Duration);
        }

        public void Dismiss()
        {
            if (!shown)
                return;
            shown = false;
            AppHost.HideWindow(layout);
        }

        [Register("android/support/design/widget/Snackbar$Callback", DoNotGenerateAcw = true)]
        public class Callback : Java.Lang.Object
        {
            public Callback()
            {
            }

            protected Callback(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
