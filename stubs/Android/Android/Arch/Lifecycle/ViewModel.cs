// Stand-in for android.arch.lifecycle.ViewModel: state kept for an activity or fragment.
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/ViewModel", DoNotGenerateAcw = true)]
    public class ViewModel : Java.Lang.Object
    {
        protected ViewModel()
        {
        }

        protected ViewModel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected virtual void OnCleared()
        {
        }
    }
}
