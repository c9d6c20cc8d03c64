// Stand-in for android.arch.lifecycle.ViewModel (Android.Arch.Lifecycle.ViewModel): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/ViewModel", DoNotGenerateAcw = true)]
    public class ViewModel : Java.Lang.Object
    {
        protected ViewModel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
