// Stand-in for android.arch.lifecycle.ViewModelProvider (Android.Arch.Lifecycle.ViewModelProvider) and its Factory: the types only (part 004's view-model factories implement IFactory).
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
    public class ViewModelProvider : Java.Lang.Object
    {
        protected ViewModelProvider(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/arch/lifecycle/ViewModelProvider$Factory", "", "Android.Arch.Lifecycle.ViewModelProvider/IFactoryInvoker")]
        public interface IFactory : IJavaObject
        {
        }
    }
}
