// Stand-in for android.support.v7.app.AppCompatDialog: a platform Dialog.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatDialog", DoNotGenerateAcw = true)]
    public class AppCompatDialog : Android.App.Dialog
    {
        public AppCompatDialog(Context context)
            : base(context)
        {
        }

        public AppCompatDialog(Context context, int theme)
            : base(context, theme)
        {
        }

        protected AppCompatDialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
