// Stand-in for android.support.v7.app.AlertDialog and its Builder: the platform AlertDialog (see
// Android.App.AlertBuilder and AlertParams).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Android.App.AlertDialog
    {
        protected internal AlertDialog(Context context)
            : base(context)
        {
        }

        protected AlertDialog(Context context, int themeResId)
            : base(context, themeResId)
        {
        }

        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/support/v7/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : Android.App.AlertBuilder<Builder, AlertDialog>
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
