/*
 * Binds com/pager/sdk/CurrentAppointmentTask, whose one argumentless Exec returns a non-generic
 * RxJava Observable, so the item type is not visible in the binding.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/CurrentAppointmentTask", "", "Com.Pager.Sdk.ICurrentAppointmentTaskInvoker")]
	public interface ICurrentAppointmentTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "()Lio/reactivex/Observable;", "GetExecHandler:Com.Pager.Sdk.ICurrentAppointmentTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec ();

	}
}
