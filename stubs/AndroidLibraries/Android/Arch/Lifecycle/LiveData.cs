// Stand-in for android.arch.lifecycle.LiveData (Android.Arch.Lifecycle.LiveData): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/LiveData", DoNotGenerateAcw = true)]
    public class LiveData : Java.Lang.Object
    {
        protected LiveData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
