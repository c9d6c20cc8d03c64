// Stand-in for io.reactivex.ObservableSource (IO.Reactivex.IObservableSource): the type only (named in signatures by part 004).
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/ObservableSource", "", "IO.Reactivex.IObservableSourceInvoker")]
    public interface IObservableSource : IJavaObject
    {
    }
}
