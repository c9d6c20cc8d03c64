/*
 * Binds com/pager/sdk/DocumentAcceptedTask. Exec takes four strings, named only p0 to p3, so their
 * order rests on the JNI signature; it returns an RxJava Completable, which ends in completion or
 * error without emitting items.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/DocumentAcceptedTask", "", "Com.Pager.Sdk.IDocumentAcceptedTaskInvoker")]
	public interface IDocumentAcceptedTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "GetExec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pager.Sdk.IDocumentAcceptedTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Completable Exec (string p0, string p1, string p2, string p3);

	}
}
