// Stand-in for okhttp3.Interceptor.Chain (Square.OkHttp3.IInterceptorChain): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Square.OkHttp3
{
    [Register("okhttp3/Interceptor$Chain", "", "Square.OkHttp3.IInterceptorChainInvoker")]
    public interface IInterceptorChain : IJavaObject
    {
    }
}
