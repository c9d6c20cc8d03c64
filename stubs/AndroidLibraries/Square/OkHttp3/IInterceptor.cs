// Stand-in for okhttp3.Interceptor (Square.OkHttp3.IInterceptor): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Square.OkHttp3
{
    [Register("okhttp3/Interceptor", "", "Square.OkHttp3.IInterceptorInvoker")]
    public interface IInterceptor : IJavaObject
    {
    }
}
