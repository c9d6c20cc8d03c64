/*
 * Binds com/pager/sdk/IsTypingTask, whose argumentless Exec returns a non-generic RxJava
 * Observable. IIsTypingTaskInvoker provides the handler named in its attribute.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/IsTypingTask", "", "Com.Pager.Sdk.IIsTypingTaskInvoker")]
	public interface IIsTypingTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "()Lio/reactivex/Observable;", "GetExecHandler:Com.Pager.Sdk.IIsTypingTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec ();

	}
}
