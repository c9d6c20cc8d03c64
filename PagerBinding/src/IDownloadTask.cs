/*
 * Binds com/pager/sdk/DownloadTask, whose Exec takes a java.io.File and a string, in that order
 * per its JNI signature, and returns a non-generic RxJava Observable.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/DownloadTask", "", "Com.Pager.Sdk.IDownloadTaskInvoker")]
	public interface IDownloadTask : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("exec", "(Ljava/io/File;Ljava/lang/String;)Lio/reactivex/Observable;", "GetExec_Ljava_io_File_Ljava_lang_String_Handler:Com.Pager.Sdk.IDownloadTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec (global::Java.IO.File p0, string p1);

	}
}
