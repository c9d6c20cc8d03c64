// Stand-in for android.app.AlertDialog and its Builder: a dialog of title, message, view, items and
// buttons (see AlertParams); pressing a button (PerformClick on it) runs its handler.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        internal AlertParams P;

        protected internal AlertDialog(Context context)
            : this(context, 0)
        {
        }

        protected AlertDialog(Context context, int themeResId)
            : base(context, themeResId)
        {
            P = new AlertParams(context);
        }

        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState) => P.Apply(this);

        internal override string Describe() => P.Describe();

        public override void SetTitle(string title)
        {
            base.SetTitle(title);
            P.Title = title;
        }

        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : AlertBuilder<Builder, AlertDialog>
        {
            public Builder(Context context)
                : base(context)
            {
            }

            public Builder(Context context, int themeResId)
                : base(context)
            {
            }

            internal override AlertDialog NewDialog(Context context) => new AlertDialog(context);
        }
    }
}
