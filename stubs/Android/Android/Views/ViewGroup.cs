// Stand-in for android.view.ViewGroup (Android.Views.ViewGroup): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
