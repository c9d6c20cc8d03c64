/*
 * Binds com/pager/sdk/GetKeysTask: Exec takes no arguments and returns an RxJava Maybe, which
 * emits at most one item.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/GetKeysTask", "", "Com.Pager.Sdk.IGetKeysTaskInvoker")]
	public interface IGetKeysTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "()Lio/reactivex/Maybe;", "GetExecHandler:Com.Pager.Sdk.IGetKeysTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Maybe Exec ();

	}
}
