// Stand-in for android.support.v7.app.AppCompatDialogFragment: a dialog fragment with an AppCompatDialog.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
    public class AppCompatDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public AppCompatDialogFragment()
        {
        }

        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) => new AppCompatDialog(Context, Theme);
    }
}
