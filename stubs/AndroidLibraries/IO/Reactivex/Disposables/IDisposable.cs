// Stand-in for io.reactivex.disposables.Disposable (IO.Reactivex.Disposables.IDisposable): the type only (named in signatures by part 004).
using Android.Runtime;

namespace IO.Reactivex.Disposables
{
    [Register("io/reactivex/disposables/Disposable", "", "IO.Reactivex.Disposables.IDisposableInvoker")]
    public interface IDisposable : IJavaObject
    {
    }
}
