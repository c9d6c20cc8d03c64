// Stand-in for android.widget.Toast: Show prints the text ("[toast] ...") and keeps it as AppHost.LastToast.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        readonly Context context;
        string text;

        public Toast(Context context)
        {
            this.context = context;
        }

        protected Toast(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ToastLength Duration { get; set; }

        public View View { get; set; }

        public static Toast MakeText(Context context, string text, [GeneratedEnum] ToastLength duration)
        {
            return new Toast(context) { text = text, Duration = duration };
        }

        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, [GeneratedEnum] ToastLength duration) => MakeText(context, text?.ToString(), duration);

        public static Toast MakeText(Context context, int resId, [GeneratedEnum] ToastLength duration) => MakeText(context, context.GetString(resId), duration);

        public void SetGravity([GeneratedEnum] GravityFlags gravity, int xOffset, int yOffset)
        {
        }

        public void Show()
        {
            var shown = text ?? (View is TextView t ? t.Text : null);
            AppHost.LastToast = shown;
            AppHost.Print("[toast] " + shown);
        }
    }
}
