/*
 * Binds com/pager/sdk/LoadMoreTask, whose argumentless Exec returns a non-generic RxJava
 * Observable through the handler that ILoadMoreTaskInvoker supplies.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/LoadMoreTask", "", "Com.Pager.Sdk.ILoadMoreTaskInvoker")]
	public interface ILoadMoreTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "()Lio/reactivex/Observable;", "GetExecHandler:Com.Pager.Sdk.ILoadMoreTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec ();

	}
}
