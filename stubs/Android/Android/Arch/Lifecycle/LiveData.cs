// Stand-in for android.arch.lifecycle.LiveData: a plain peer of the Java object (the app observes none).
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/LiveData", DoNotGenerateAcw = true)]
    public class LiveData : Java.Lang.Object
    {
        protected LiveData()
        {
        }

        protected LiveData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
