// Stand-in for android.arch.lifecycle.MediatorLiveData (Android.Arch.Lifecycle.MediatorLiveData): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/MediatorLiveData", DoNotGenerateAcw = true)]
    public class MediatorLiveData : Android.Arch.Lifecycle.LiveData
    {
        protected MediatorLiveData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
