/*
 * Binds com/pager/sdk/Downloader around OkHttp3 types. Load turns an okhttp3 Request into an
 * okhttp3 Response as a plain return value, so the call blocks until that Response exists.
 * Shutdown takes nothing and returns void.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/Downloader", "", "Com.Pager.Sdk.IDownloaderInvoker")]
	public interface IDownloader : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("load", "(Lokhttp3/Request;)Lokhttp3/Response;", "GetLoad_Lokhttp3_Request_Handler:Com.Pager.Sdk.IDownloaderInvoker, PagerBinding")]
		global::Square.OkHttp3.Response Load (global::Square.OkHttp3.Request p0);

		[Register ("shutdown", "()V", "GetShutdownHandler:Com.Pager.Sdk.IDownloaderInvoker, PagerBinding")]
		void Shutdown ();

	}
}
