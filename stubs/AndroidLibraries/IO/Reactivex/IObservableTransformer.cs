// Stand-in for io.reactivex.ObservableTransformer (IO.Reactivex.IObservableTransformer): the type only (named in signatures by part 004).
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/ObservableTransformer", "", "IO.Reactivex.IObservableTransformerInvoker")]
    public interface IObservableTransformer : IJavaObject
    {
    }
}
