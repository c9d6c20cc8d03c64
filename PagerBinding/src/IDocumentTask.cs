/*
 * Binds com/pager/sdk/DocumentTask, whose Exec takes two strings (p0, p1) and returns a
 * non-generic RxJava Observable. IDocumentTaskInvoker routes Java calls through the named handler.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/DocumentTask", "", "Com.Pager.Sdk.IDocumentTaskInvoker")]
	public interface IDocumentTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetExec_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pager.Sdk.IDocumentTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec (string p0, string p1);

	}
}
