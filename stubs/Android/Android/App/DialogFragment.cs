// Stand-in for android.app.DialogFragment (Android.App.DialogFragment): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
