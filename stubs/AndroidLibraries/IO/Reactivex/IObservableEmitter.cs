// Stand-in for io.reactivex.ObservableEmitter (IO.Reactivex.IObservableEmitter): the type only (named in signatures by part 004).
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/ObservableEmitter", "", "IO.Reactivex.IObservableEmitterInvoker")]
    public interface IObservableEmitter : IJavaObject
    {
    }
}
