// Stand-in for io.reactivex.disposables.CompositeDisposable (IO.Reactivex.Disposables.CompositeDisposable): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace IO.Reactivex.Disposables
{
    [Register("io/reactivex/disposables/CompositeDisposable", DoNotGenerateAcw = true)]
    public sealed class CompositeDisposable : Java.Lang.Object
    {
        internal CompositeDisposable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
