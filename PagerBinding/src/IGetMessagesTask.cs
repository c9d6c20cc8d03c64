/*
 * Binds com/pager/sdk/GetMessagesTask, whose argumentless Exec returns a non-generic RxJava
 * Observable, so the emitted item type is not expressed here.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/GetMessagesTask", "", "Com.Pager.Sdk.IGetMessagesTaskInvoker")]
	public interface IGetMessagesTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "()Lio/reactivex/Observable;", "GetExecHandler:Com.Pager.Sdk.IGetMessagesTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec ();

	}
}
