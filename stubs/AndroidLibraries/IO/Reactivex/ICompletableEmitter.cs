// Stand-in for io.reactivex.CompletableEmitter (IO.Reactivex.ICompletableEmitter): the type only (named in signatures by part 004).
using Android.Runtime;

namespace IO.Reactivex
{
    [Register("io/reactivex/CompletableEmitter", "", "IO.Reactivex.ICompletableEmitterInvoker")]
    public interface ICompletableEmitter : IJavaObject
    {
    }
}
